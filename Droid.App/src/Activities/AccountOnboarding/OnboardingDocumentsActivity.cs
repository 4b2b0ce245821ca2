/*
 * Hosts the onboarding documents fragment and view model in a toolbar activity with the navigation
 * drawer disabled, and opens a picker that fills a document slot from a file or the camera.
 */
namespace Droid.App.Activities.AccountOnboarding
{
    using System.Linq;
    using System.Threading.Tasks;

    using Android.App;
    using Android.Content.PM;
    using Android.OS;

    using AndroidX.Fragment.App;

    using Plugin.FilePicker;

    using Domain.Helpers;
    using Domain.ViewModels;

    [Activity(Label = "OnboardingDocumentsActivity", ScreenOrientation = ScreenOrientation.Portrait)]
    public class OnboardingDocumentsActivity : BaseToolbarActivity<OnboardingDocumentsFragment, OnboardingDocumentsVM>
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            BackButtonEnabled = AccountOnboardingNavigationHelper.BackButtonEnabled;

            base.OnCreate(savedInstanceState);
            DisableMenuNavDrawer();
        }

        /// <summary>
        /// The file option goes to the fragment's PickFile and the camera option to TakePhoto, both
        /// with the unchanged list position.
        /// </summary>
        public void ShowSourcePicker(OnboardingDocumentsFragment fragment, int position)
        {
            var frag = new SourcePickerFragment(
                async () => await fragment.PickFile(position),
                async () => await TakePhoto(fragment.ViewModel, position));
            frag.Show(SupportFragmentManager, frag.Tag);
        }

        /// <summary>
        /// With R required documents, positions 1 to R map to required index position-1 (second
        /// argument 0), and higher positions map to index position-R-2 (second argument 1). For
        /// R=3, position 2 gives required index 1 and position 5 gives additional index 0.
        /// </summary>
        private async Task TakePhoto(OnboardingDocumentsVM viewModel, int position)
        {
            if (position <= viewModel.Documents.Count(d => d.Required))
            {
                await viewModel.TakePhoto(position - 1, 0);
            }
            else
            {
                var additionalIndex = position - viewModel.Documents.Count(d => d.Required) - 2;
                await viewModel.TakePhoto(additionalIndex, 1);
            }
        }
    }
}
