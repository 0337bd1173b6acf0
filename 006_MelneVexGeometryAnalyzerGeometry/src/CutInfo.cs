namespace MelneVex.GeometryAnalyzer.Models;

public class CutInfo {
}
