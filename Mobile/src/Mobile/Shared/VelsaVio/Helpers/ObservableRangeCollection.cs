namespace Mobile.Shared.VelsaVio.Helpers
{
    /// <summary>
    /// Observable collection with AddRange, RemoveRange and ReplaceRange, from the MvvmHelpers
    /// package.
    /// </summary>
    public class ObservableRangeCollection<T> : MvvmHelpers.ObservableRangeCollection<T>
    {
    }
}
