#pragma warning disable 1591


 namespace UrbanAirship.Push.Fcm
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute ("Xamarin.Android.Build.Tasks", "1.0.0.0")]
	public partial class Resource
	{
	}
}
#pragma warning restore 1591
