namespace MelneVex.Common.ValueProviders.Interfaces
{
    public interface IValueProvider<TIn, TOut>
    {
        TOut Provide(TIn input);
    }

    public interface IValueProvider<T>
    {
        T Provide();
    }
}
