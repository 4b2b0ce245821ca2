// Stand-in for Android: java.lang's RuntimeException and IllegalStateException, which the app
// catches around players that were already released.
namespace Java.Lang
{
    [Android.Runtime.Register("java/lang/RuntimeException", DoNotGenerateAcw = true)]
    public class RuntimeException : Exception
    {
        public RuntimeException() { }
        public RuntimeException(string message) : base(message) { }
    }

    [Android.Runtime.Register("java/lang/IllegalStateException", DoNotGenerateAcw = true)]
    public class IllegalStateException : RuntimeException
    {
        public IllegalStateException() { }
        public IllegalStateException(string message) : base(message) { }
    }
}
