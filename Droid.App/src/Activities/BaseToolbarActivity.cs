/*
 * Hosts a content fragment of type TFragment inside a shared layout, with a toolbar and, unless
 * disabled, a navigation drawer whose menu items are handed to a lazily created MenuVM. OnCreate
 * applies the public toolbar fields, then SetupToolbar finds the drawer, localizes the menu and
 * caches the items whose visibility SetupBindings later drives from MenuVM flags. The home button
 * and back key share the drawerOpen flag to decide between toggling the drawer, going back, or
 * jumping to the dashboard or login screen. The version row at the bottom of the menu shows either
 * the app version or the pending task status, switched by showPendingTasks.
 */
using Android.OS;
using Android.Views;
using AndroidX.DrawerLayout.Widget;
using AndroidX.Fragment.App;
using Mobile.Shared.Domain.ViewModels;
using Mobile.Shared.VelsaVio.IoC;
using Java.Lang;
using Unity;
using static Google.Android.Material.Navigation.NavigationView;
using Droid.VelsaVio.Helpers;
using AndroidX.AppCompat.Widget;
using Google.Android.Material.Navigation;
using Android.Graphics;
using Android.Graphics.Drawables;
using Mobile.Shared.VelsaVio.Enums;

namespace Droid.App.Activities
{
    /// <summary>
    /// Subclasses choose the hosted fragment through TFragment; the two-parameter form below also
    /// supplies the screen view model.
    /// </summary>
    public abstract class BaseToolbarActivity<TFragment> : Droid.VelsaVio.Activities.BaseActivity,IOnNavigationItemSelectedListener where TFragment : VelsaVio.Fragments.BaseFragment
    {
        DrawerLayout drawerLayout;
        NavigationView navigationView;
        /// <summary>
        /// Kept in step by hand from the drawer's open and close callbacks, the home button and
        /// back handling, since every toggle decision reads this flag rather than asking the
        /// drawer.
        /// </summary>
        bool drawerOpen;

        protected VelsaVio.Fragments.BaseFragment contentFragment;
        /// <summary>
        /// Read once by SetupToolbar during OnCreate to pick the back or hamburger icon, so a
        /// subclass must set it before calling base.OnCreate for the icon to match.
        /// </summary>
        public bool BackButtonEnabled = false;

        /// <summary>
        /// Set only by DisableMenuNavDrawer, which needs the drawer already found, so it takes
        /// effect after SetupToolbar; once set, later SetupToolbar and SetupBindings calls skip all
        /// drawer and menu work.
        /// </summary>
        private bool MenuDrawerDisabled = false;

        private Domain.ViewModels.MenuVM _menuVM;
        /// <summary>
        /// Created on first access and reused for the life of this activity.
        /// </summary>
        private Domain.ViewModels.MenuVM MenuViewModel => _menuVM ??= CreateMenuVM();

        /// <summary>
        /// Null or empty makes SetupToolbar show the scaled logo instead of a text title; like the
        /// colors below it must be set before OnCreate.
        /// </summary>
        public string NavigationTitle = null;

        public Color NavigationToolbarColor = Mobile.Shared.Domain.Resources.SharedColors.BackgroundGrey.ToDroidColor();
        public Color NavigationTitleColor = Mobile.Shared.Domain.Resources.SharedColors.DarkGrayColor.ToDroidColor();

        /// <summary>
        /// True while the version row shows pending task status instead of the version; tapping
        /// that row flips it and closing the drawer resets it.
        /// </summary>
        protected bool showPendingTasks = false;

        /// <summary>
        /// These stay null until SetupToolbar finds the navigation view, which is why the bindings
        /// reach them with null-conditional calls.
        /// </summary>
        private IMenuItem _bracItem;
        private IMenuItem _checkInItem;
        private IMenuItem _equipmentItem;
        private IMenuItem _uploadLogs;

        protected BaseToolbarActivity() : base() { }

        /// <summary>
        /// Resolved from the container again on every access rather than cached in a field.
        /// </summary>
        protected Domain.ViewModels.ReliableTaskVM _reliableTaskVM => IocContainer.GetContainer().Resolve<Domain.ViewModels.ReliableTaskVM>();


        /// <summary>
        /// Initializes the resolved view model only when it reports it is not yet initialized, so
        /// an instance already initialized elsewhere is not set up a second time.
        /// </summary>
        private Domain.ViewModels.MenuVM CreateMenuVM()
        {
            var vm = IocContainer.GetContainer().Resolve<Domain.ViewModels.Interfaces.IMenuVM>() as Domain.ViewModels.MenuVM;

            if (!vm.IsInitalized)
            {
                vm.Initialize();
            }

            return vm;
        }

        /// <summary>
        /// ContainsFragment is set before the base call, and the toolbar is set up after it,
        /// because SetupToolbar looks up the toolbar, drawer and menu by id in the layout named by
        /// GetLayoutId.
        /// </summary>
        protected override void OnCreate (Bundle savedInstanceState)
        {
            ContainsFragment = true;
            base.OnCreate(savedInstanceState);

            SetupToolbar();

            var transaction = SupportFragmentManager.BeginTransaction();
            // The fragment is tagged "ContentFragment" in the manager.
            transaction.Add (Resource.Id.fragment_container, ContentFragment, "ContentFragment");
            transaction.Commit ();
        }

        protected override int GetLayoutId ()
        {
            return Resource.Layout.activity_base_toolbar;
        }

        /// <summary>
        /// Builds the fragment once from the Java class name of TFragment and caches it; subclasses
        /// may override this to supply their own instance.
        /// </summary>
        public virtual VelsaVio.Fragments.BaseFragment ContentFragment =>
            contentFragment ?? (contentFragment = Fragment.Instantiate(this, Java.Lang.Class.FromType (typeof(TFragment)).Name) as VelsaVio.Fragments.BaseFragment);

        

        protected override void SetupBindings()
        {        
            base.SetupBindings();

            // With the drawer disabled no menu items are watched.
            if (MenuDrawerDisabled) return;

            SetBinding(() => MenuViewModel.IsLROM, () =>
            {
                _checkInItem?.SetVisible(MenuViewModel.IsLROM);
                _bracItem?.SetVisible(MenuViewModel.IsLROM);
                // The equipment item is also driven by StoreEnabled below. Both bindings apply
                // the same combined condition.
                _equipmentItem?.SetVisible(MenuViewModel.IsLROM && MenuViewModel.StoreEnabled);
            });

            SetBinding(() => MenuViewModel.ShowUploadLogs, () =>
            {
                _uploadLogs?.SetVisible(MenuViewModel.ShowUploadLogs);
            });

            SetBinding(() => MenuViewModel.StoreEnabled, () =>
            {
                _equipmentItem?.SetVisible(MenuViewModel.IsLROM && MenuViewModel.StoreEnabled);
            });

            // A change in the pending task count refreshes the version row, which shows that
            // count's status only while showPendingTasks is set.
            SetBinding(() => _reliableTaskVM.PendingTasksCount, () =>
            {
                UpdateVersionAndPendingTasks();
            });
        }

        /// <summary>
        /// Styles the action bar from the public fields, then, unless the drawer is disabled, wires
        /// drawer callbacks, localizes the menu and caches items for later visibility changes.
        /// </summary>
        public void SetupToolbar()
        {
            var toolbar = FindViewById<Toolbar>(Resource.Id.toolbar);
            toolbar.SetTitleTextColor((int)NavigationTitleColor);
            SetSupportActionBar(toolbar);

            SupportActionBar.SetDisplayHomeAsUpEnabled(true);
            SupportActionBar.SetHomeButtonEnabled(true);
            SupportActionBar.SetHomeAsUpIndicator(BackButtonEnabled ? Resource.Drawable.back : Resource.Drawable.ham_icon);

            if (string.IsNullOrEmpty(NavigationTitle))
            {
                SupportActionBar.SetDisplayShowTitleEnabled(false);
                var drawable = GetDrawable(Resource.Drawable.logo);

                // The cast requires the logo resource to be a bitmap drawable; it is then scaled
                // to 280 by 126 pixels without filtering.
                var logo = ((BitmapDrawable)drawable).Bitmap;
                var bitmapResized = Bitmap.CreateScaledBitmap(logo, 280, 126, false);

                var resizedDrawable = new BitmapDrawable(Resources, bitmapResized);

                SupportActionBar.SetIcon(resizedDrawable);
            }
            else
            {
                SetToolbarTitle(NavigationTitle);
            }

            SupportActionBar.SetBackgroundDrawable(new ColorDrawable(NavigationToolbarColor));

            // Everything below concerns the drawer and its menu.
            if (MenuDrawerDisabled) return;


            drawerLayout = FindViewById<DrawerLayout>(Resource.Id.drawer_layout);
            // Closing the drawer drops back to showing the version, so the next open always starts
            // with the version text.
            drawerLayout.OnDrawerClosed(this, (sender, e) =>
            {
                drawerOpen = false;
                showPendingTasks = false;
                UpdateVersionAndPendingTasks();
            });
            drawerLayout.OnDrawerOpened(this, (sender, e) => drawerOpen = true);

          

            navigationView = FindViewById<NavigationView>(Resource.Id.nav_view);

            if (navigationView != null)
            {

                // Menu titles come from the shared localized resources and replace whatever text
                // the layout declares.
                var menu = navigationView.Menu;
                menu.FindItem(Resource.Id.dashboard).SetTitle(Domain.Resource.Dashboard);
                menu.FindItem(Resource.Id.profile).SetTitle(Domain.Resource.Profile);
                menu.FindItem(Resource.Id.change_password).SetTitle(Domain.Resource.ChangePassword);
                menu.FindItem(Resource.Id.payment_methods).SetTitle(Domain.Resource.PaymentMethods);
                menu.FindItem(Resource.Id.payment_history).SetTitle(Domain.Resource.PaymentHistory);
                menu.FindItem(Resource.Id.autopay).SetTitle(Domain.Resource.Autopay);
                menu.FindItem(Resource.Id.payments_and_unlock_codes).SetTitle(Domain.Resource.PaymentsAndUnlockCodes);
                menu.FindItem(Resource.Id.promo_codes).SetTitle(Domain.Resource.PromoCode);
                menu.FindItem(Resource.Id.notes).SetTitle(Domain.Resource.Notes);
                menu.FindItem(Resource.Id.documents).SetTitle(Domain.Resource.Documents);
                menu.FindItem(Resource.Id.training_videos).SetTitle(Domain.Resource.TrainingVideos);
                menu.FindItem(Resource.Id.faq).SetTitle(Domain.Resource.FAQ);
                menu.FindItem(Resource.Id.store_locator).SetTitle(Domain.Resource.StoreLocator);
                menu.FindItem(Resource.Id.equipment).SetTitle(Domain.Resource.Equipment);
                // These four items are kept so the bindings in SetupBindings can show or hide them
                // later.
                _checkInItem = menu.FindItem(Resource.Id.nav_check_in_test);
                _checkInItem.SetTitle(Domain.Resource.Check_In);
                _bracItem = menu.FindItem(Resource.Id.brac_test);
                _bracItem.SetTitle(Domain.Resource.Brac);
                _equipmentItem = menu.FindItem(Resource.Id.equipment).SetTitle(Domain.Resource.OrderEquipment);
                _uploadLogs = menu.FindItem(Resource.Id.upload_logs).SetTitle(Domain.Resource.UploadDiagnosticLogs);
                menu.FindItem(Resource.Id.logout).SetTitle(Domain.Resource.LogOut);

                UpdateVersionAndPendingTasks();
            }

            //hijack the navigation view menu item clicks and do our own thing
            navigationView.SetNavigationItemSelectedListener(this);
        }

        /// <summary>
        /// Clears any logo icon so the text title is shown in its place.
        /// </summary>
        protected void SetToolbarTitle(string title)
        {
            SupportActionBar.SetIcon(null);
            SupportActionBar.SetDisplayShowTitleEnabled(true);
            SupportActionBar.Title = title;
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                // The home button toggles the drawer when there is no back button, and goes back
                // through the navigation service when there is one; either way the item counts as
                // handled.
                case Android.Resource.Id.Home:
                    if (!BackButtonEnabled)
                    {
                        if (!drawerOpen)
                        {
                            // Brought to the front before opening so the drawer draws above the
                            // content.
                            drawerLayout.BringToFront();
                            drawerLayout.OpenDrawer((int)GravityFlags.Start);
                            drawerOpen = true;
                        }
                        else
                        {
                            drawerLayout.CloseDrawer((int)GravityFlags.Start);
                            drawerOpen = false;
                        }
                    } else
                    {
                        _navigationService.GoBack();
                    }
                    return true;

            }
            return base.OnOptionsItemSelected(item);
        }

        /// <summary>
        /// Back closes an open drawer first; otherwise on the dashboard or login page it closes the
        /// app, and on any other page it returns to the dashboard if logged in or to login if not.
        /// With BackButtonEnabled the platform's default back handling runs instead.
        /// </summary>
        public override void OnBackPressed()
        {
            if (!BackButtonEnabled)
            {
                if (!drawerOpen)
                {
                   
                    if (_navigationService.CurrentPageKey.Equals(ViewModelLocator.Dashboard) || _navigationService.CurrentPageKey.Equals(ViewModelLocator.Login))
                    {
                        _navigationService.CloseApp();
                    }
                    else
                    {
                        if (MenuViewModel.IsLoggedIn())
                            _navigationService.GoBackTo(ViewModelLocator.Dashboard, false);
                        else
                        {
                            _navigationService.GoBackTo(ViewModelLocator.Login, false);
                        }
                    }
                }
                else
                {
                    drawerLayout.CloseDrawer((int)GravityFlags.Start);
                    drawerOpen = false;
                }
            }
            else
            {
                base.OnBackPressed();
            }
        }

        /// <summary>
        /// Does nothing until both the drawer and action bar exist, so it must be called after
        /// OnCreate; it locks the drawer closed and hides the up button only when no back button is
        /// meant to show.
        /// </summary>
        public void DisableMenuNavDrawer()
        {
            if (drawerLayout != null && SupportActionBar != null)
            {
                MenuDrawerDisabled = true;
                drawerLayout.SetDrawerLockMode(DrawerLayout.LockModeLockedClosed);

                if (!BackButtonEnabled)
                {
                    SupportActionBar.SetDisplayHomeAsUpEnabled(false);
                    SupportActionBar.SetHomeButtonEnabled(false);
                }
            }
           
        }

        /// <summary>
        /// The version row only flips between version and pending task status and leaves the drawer
        /// open; every other item closes the drawer and hands the action to MenuVM.
        /// </summary>
        public bool OnNavigationItemSelected(IMenuItem menuItem)
        {

            if (menuItem.ItemId == Resource.Id.version)
            {
                showPendingTasks = !showPendingTasks;
                UpdateVersionAndPendingTasks();
                return true;
            }

            drawerOpen = false;

            // The close is posted to the main looper so it runs after this selection callback
            // returns, while drawerOpen is already cleared above.
            new Handler(Looper.MainLooper).Post(new Runnable(() => drawerLayout.CloseDrawer((int)GravityFlags.Start)));
            switch (menuItem.ItemId)
            {
                case Resource.Id.dashboard:
                    MenuViewModel.GoToDashboard();
                    break;
                case Resource.Id.profile:
                    MenuViewModel.GoToProfile();
                    break;
                case Resource.Id.change_password:
                    MenuViewModel.GoToChangePassword();
                    break;
                case Resource.Id.payment_methods:
                    MenuViewModel.GoToPaymentMethods();
                    break;
                case Resource.Id.autopay:
                    MenuViewModel.GoToAutoPay();
                    break;
                case Resource.Id.payments_and_unlock_codes:
                    MenuViewModel.GoToMakeAPayment();
                    break;
                case Resource.Id.promo_codes:
                    MenuViewModel.GoToPromoCodes();
                    break;
                case Resource.Id.documents:
                    MenuViewModel.GoToDocuments();
                    break;
                case Resource.Id.payment_history:
                    MenuViewModel.GoToPaymentHistory();
                    break;
                case Resource.Id.notes:
                    MenuViewModel.GoToNotes();
                    break;
                case Resource.Id.training_videos:
                    MenuViewModel.OpenTrainingVideos();
                    break;
                case Resource.Id.faq:
                    MenuViewModel.OpenFAQ();
                    break;
                case Resource.Id.store_locator:
                    MenuViewModel.OpenStoreLocator();
                    break;
                case Resource.Id.logout:
                    MenuViewModel.LogOut();
                    break;
                case Resource.Id.nav_check_in_test:
                    MenuViewModel.GoToLROMCheckInTest();
                    break;
                case Resource.Id.brac_test:
                    MenuViewModel.GoToLROMBrACTest();
                    break;
                case Resource.Id.equipment:
                    MenuViewModel.GoToPurchaseOrders();
                    break;
                case Resource.Id.upload_logs:
                    MenuViewModel.UploadLogs();
                    break;
            }
            // Unchecked so no menu item stays highlighted after navigation.
            menuItem.SetChecked(false);
            return true;
        }


        /// <summary>
        /// Looks up the navigation view again on each call; for example with showPendingTasks true
        /// the version row title becomes the pending task status, and with it false the MenuVM
        /// version string.
        /// </summary>
        protected void UpdateVersionAndPendingTasks()
        {
            navigationView = FindViewById<NavigationView>(Resource.Id.nav_view);

            if (navigationView != null)
            {
                var menu = navigationView.Menu;
                menu.FindItem(Resource.Id.version)
                    .SetTitle(showPendingTasks ? _reliableTaskVM.PendingTaskStatus : MenuViewModel.Version);
            }

        }




    }

    /// <summary>
    /// Adds a screen view model resolved from the container by TViewModel to the fragment hosting
    /// above.
    /// </summary>
    public abstract class BaseToolbarActivity<TFragment, TViewModel> : BaseToolbarActivity<TFragment>, IOnNavigationItemSelectedListener where TFragment : VelsaVio.Fragments.BaseFragment
                                                                                                                                               where TViewModel : ScreenViewModelBase
    {
        protected override ScreenViewModelBase CreateViewModel() => IocContainer.GetContainer().Resolve(typeof(TViewModel)) as TViewModel;
    }
}
