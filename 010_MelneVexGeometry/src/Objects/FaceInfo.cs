namespace MelneVex.Geometry.Objects
{
    public class FaceInfo
    {
    }
}
