namespace MelneVex.Revit.ExcelReader.Interfaces.Utils
{
    public interface IArgument<T>
    {
        T Value { get; }
    }
}
