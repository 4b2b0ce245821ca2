/*
 * Lists the user's device associations as one active slot and, when any exist, a section of
 * removed devices, each section under its own header row. Whenever the view model's
 * UnitAssociations becomes a non-empty list, the fragment builds a BareDeviceAdapter over it. It
 * passes ChangeDeviceAction as the button handler, which forwards to the view model. The adapter
 * maps list positions onto headers, a placeholder row or associations, so Count and GetView must
 * agree.
 */
using AndroidX.RecyclerView.Widget;
using Android.OS;
using Android.Views;
using Android.Widget;
using Domain.Models;
using System.Collections.Generic;
using System.Linq;
using AndroidX.Core.Content;
using Domain.ViewModels;
using Droid.VelsaVio.Fragments;
using Droid.VelsaVio.Helpers;
using Domain.ViewModels.BARE;
using Mobile.Shared.Domain.ViewModels;
using Com.Lilarcor.Cheeseknife;

namespace Droid.App.Activities.BARE.DeviceManagement
{
    public class BareDeviceManagementFragment : BaseFragment
    {
        private ViewGroup _view;

        [InjectView(Resource.Id.deviceListView)]
        private ListView deviceManagementListView { get; set; }

        public BareDeviceManagementVM ViewModel { set { base.ViewModel = value; } get { return base.ViewModel as BareDeviceManagementVM; } }


        protected override void SetupBindings()
        {
            base.SetupBindings();

            SetBinding(() => ViewModel.UnitAssociations, () =>
            {
                // With a null or empty list, no adapter is assigned here.
                if (ViewModel.UnitAssociations != null && ViewModel.UnitAssociations.Any())
                {
                    BareDeviceAdapter adapter = new BareDeviceAdapter(Context, ViewModel.UnitAssociations, ChangeDeviceAction);

                    deviceManagementListView.Adapter = adapter;
                }
            });
        }

        protected override View SetupUI(LayoutInflater inflater)
        {
            _view = (ViewGroup)inflater.Inflate(Resource.Layout.fragment_bare_device_management, null);
            // deviceManagementListView is only assigned by this injection, so the binding above
            // depends on it having run.
            Cheeseknife.Inject(this, _view);
            return _view;
        }


        private void Localize()
        {

        }

        public void ChangeDeviceAction()
        {
            ViewModel.ChangeDeviceAction();
        }

        // Custom Adapter
        public class BareDeviceAdapter : ArrayAdapter<UnitAssociation>
        {
            /// <summary>
            /// Positions are mapped into this list through GetItem, which relies on the active
            /// association coming first and the removed ones following.
            /// </summary>
            private List<UnitAssociation> _associations;
            private System.Action _changeDevicePressed;

            /// <summary>
            /// A unit counts as active when its DeactivationDate is null and as removed otherwise;
            /// both checks rescan the list on every access.
            /// </summary>
            private bool _hasActiveUnit => _associations.Where(ua => ua.DeactivationDate == null).Any();

            private bool _hasInactiveUnits => _associations.Where(ua => ua.DeactivationDate != null).Any();

            private int activeHeaderIndex => 0;
            /// <summary>
            /// The removed-devices header always sits at position 2, after the active header and
            /// the single active row. It is -1 when there is no such section, a value no position
            /// can match.
            /// </summary>
            private int inactiveHeaderIndex => _hasInactiveUnits ? 2 : -1;

            public BareDeviceAdapter(Android.Content.Context context, List<UnitAssociation> unitAssociations, System.Action changeDevicePressed) : base(context, Resource.Layout.BareManageDevicesItem, unitAssociations)
            {
                _associations = unitAssociations;
                _changeDevicePressed = changeDevicePressed;
            }

            /// <summary>
            /// The active header and one active row are always counted, even with no active unit,
            /// where the row is a placeholder. Example: one active and two removed units give 2 + 2
            /// + 1 = 5 rows.
            /// </summary>
            public override int Count
            {
                get
                {
                    int count = 2; //Active Header + Active Row
                    if (_hasInactiveUnits)
                    {
                        //Inactive Header + Inactive Units
                        count += _associations.Where(ua => ua.DeactivationDate != null).ToList().Count + 1;
                    }
                    return count;
                }
            }

            /// <summary>
            /// Builds a new view for every position and ignores convertView. In the five-row
            /// example: 0 is the active header, 1 the first association, 2 the removed header, 3
            /// and 4 the removed associations.
            /// </summary>
            public override View GetView(int position, View convertView, ViewGroup parent)
            {
                if (position == activeHeaderIndex)
                    convertView = ConfigureActiveHeader();
                else if (_hasInactiveUnits && position == inactiveHeaderIndex)
                    convertView = ConfigureInactiveHeader();
                else
                {
                    //Setup index ignoring headers
                    int containedHeaders = 1; //1 Active Header
                    // With no active unit, position 1 is the placeholder row, the only non-header
                    // position below the removed header.
                    if (!_hasActiveUnit && position < inactiveHeaderIndex)
                    {
                        convertView = ConfigureActiveUnitAssociationView(null);
                        return convertView;
                    }
                    // The placeholder takes a row without an association, so it is counted like a
                    // header when mapping back into the list.
                    if (!_hasActiveUnit)
                        containedHeaders++; //Active Unit

                    if (_hasInactiveUnits && position >= inactiveHeaderIndex)
                    {
                        containedHeaders++; //Inactive header
                    }

                    // With no active unit and two removed, position 3 gives 3 - 3 = index 0. With
                    // an active unit, position 1 gives index 0 and position 3 gives 3 - 2 = index
                    // 1.
                    int index = position - containedHeaders;

                    UnitAssociation unitAssociation = GetItem(index);

                    // The row layout follows the association's own DeactivationDate, not its
                    // position.
                    if (unitAssociation.DeactivationDate != null)
                        convertView = ConfigureInactiveUnitAssociationView(unitAssociation);
                    else
                        convertView = ConfigureActiveUnitAssociationView(unitAssociation);
                }

                return convertView;
            }

            private View ConfigureActiveHeader()
            {
                View view = LayoutInflater.From(Context).Inflate(Resource.Layout.cell_bare_device_management_header, null);
                TextView name = view.FindViewById(Resource.Id.headerText) as TextView;
                name.Text = Domain.Resource.ActiveDevice;
                return view;
            }

            private View ConfigureInactiveHeader()
            {
                View view = LayoutInflater.From(Context).Inflate(Resource.Layout.cell_bare_device_management_header, null);
                TextView name = view.FindViewById(Resource.Id.headerText) as TextView;
                name.Text = Domain.Resource.RemovedDevices;
                return view;
            }

            /// <summary>
            /// Serves both a real active unit and the placeholder. The button text switches between
            /// remove and add, but both call the same _changeDevicePressed action.
            /// </summary>
            private View ConfigureActiveUnitAssociationView(UnitAssociation unitAssociation)
            {
                View view = LayoutInflater.From(Context).Inflate(Resource.Layout.cell_bare_device_management_active, null);
                Button button = view.FindViewById(Resource.Id.actionButton) as Button;
                TextView text = view.FindViewById(Resource.Id.lineOneText) as TextView;
                TextView status = view.FindViewById(Resource.Id.statusText) as TextView;

                if (unitAssociation != null)
                {
                    text.Text = unitAssociation.Unit.SerialNumber;
                    status.Visibility = ViewStates.Invisible;
                    button.Text = Domain.Resource.RemoveDevice;
                }
                else
                {
                    text.Text = Domain.Resource.NoActiveDevice;
                    status.Visibility = ViewStates.Invisible;
                    button.Text = Domain.Resource.AddADevice;
                }

                button.OnClick(this, (sender, e) =>
                {
                    _changeDevicePressed();
                });
                return view;
            }

            private View ConfigureInactiveUnitAssociationView(UnitAssociation unitAssociation)
            {
                View view = LayoutInflater.From(Context).Inflate(Resource.Layout.cell_bare_device_management_inactive, null);
                TextView text = view.FindViewById(Resource.Id.lineOneText) as TextView;
                TextView status = view.FindViewById(Resource.Id.statusText) as TextView;
                TextView date = view.FindViewById(Resource.Id.removedDateText) as TextView;
                TextView actualDate = view.FindViewById(Resource.Id.dateRemovedText) as TextView;

                text.Text = unitAssociation.Unit.SerialNumber;
                status.Visibility = ViewStates.Invisible;
                date.Text = Domain.Resource.RemovalDate;
                // With a null DeactivationDate the text would be null, though this view is only
                // built for associations that have a date.
                actualDate.Text = unitAssociation.DeactivationDate?.ToShortDateString();

                return view;
            }
        }

    }
}
