/*
 * Portrait screen that hosts NotesFragment with NotesVM through BaseToolbarActivity, adding
 * nothing of its own.
 */
using Domain.ViewModels;

namespace Droid.App.Activities.Notes
{
    [Android.App.Activity(Label = "NotesActivity", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait, Theme = "@style/EvriLorTheme")]
    public class NotesActivity : BaseToolbarActivity<NotesFragment, NotesVM>
    {
    }
}
