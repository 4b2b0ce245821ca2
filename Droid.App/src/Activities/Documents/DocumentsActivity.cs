/*
 * Hosts the documents screen: a portrait, themed toolbar activity pairing DocumentsFragment with
 * DocumentsVM, with no behavior of its own.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Domain.ViewModels;

namespace Droid.App.Activities.Documents
{
    [Activity(Label = "DocumentsActivity", ScreenOrientation = ScreenOrientation.Portrait, Theme = "@style/EvriLorTheme")]
    public class DocumentsActivity : BaseToolbarActivity<DocumentsFragment, DocumentsVM>
    {
    }
}
