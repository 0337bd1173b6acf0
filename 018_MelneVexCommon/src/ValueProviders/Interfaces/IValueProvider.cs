namespace MelneVex.Common.ValueProviders.Interfaces
{
    public interface IValueProvider<in TIn, out TOut>
    {
        TOut Provide(TIn input);
    }

    public interface IValueProvider<out T>
    {
        T Provide();
    }
}
