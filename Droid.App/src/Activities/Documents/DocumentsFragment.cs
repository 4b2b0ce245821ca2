/*
 * Builds the documents screen: it injects views, binds them to a DocumentsVM, and routes user
 * input back into that view model. The account and document-type spinners are filled from
 * view-model lists with a prompt row at position 0, so positions are shifted by one both when
 * reading a selection and when restoring it. Adding a document needs a selected account and opens
 * a picker for a file or a photo. A picked file fills the pending-document fields, which swaps the
 * add button for the pending-document form. The Save button's enabled state and color follow the
 * view model's validity whenever the description or document type changes.
 */
using Android.Content;
using Android.Graphics;
using Android.OS;
using AndroidX.Core.Widget;
using AndroidX.RecyclerView.Widget;
using Android.Views;
using Android.Widget;
using AndroidHUD;
using Com.Lilarcor.Cheeseknife;
using Infrastructure.Enums;
using Droid.App.Activities.AccountOnboarding;
using Droid.VelsaVio.Controls;
using Droid.VelsaVio.Fragments;
using Domain.Utils;
using Domain.ViewModels;
using Mobile.Shared.Domain.Resources;
using Plugin.FilePicker;
using Plugin.Permissions;
using Plugin.Permissions.Abstractions;
using System;
using System.Linq;
using System.Threading.Tasks;

using Droid.VelsaVio.Helpers;

namespace Droid.App.Activities.Documents
{
	public class DocumentsFragment : BaseFragment
	{
		ViewGroup _view;
		[InjectView(Resource.Id.scroll_view)]
		NestedScrollView ScrollView { get; set; }

		[InjectView(Resource.Id.documents_title_textView)]
		TextView TitleTextView { get; set; }


		[InjectView(Resource.Id.account_selector_header)]
		TextView AccountSelectorHeaderTextView { get; set; }
		[InjectView(Resource.Id.account_selector)]
		Spinner AccountSelectorSpinner { get; set; }


		[InjectView(Resource.Id.new_document_header)]
		TextView NewDocumentHeaderTextView { get; set; }
		[InjectView(Resource.Id.add_button)]
		Button AddButton { get; set; }


		[InjectView(Resource.Id.pending_document_layout)]
		LinearLayout PendingDocumentLayout { get; set; }
		[InjectView(Resource.Id.pending_document_types_dropdown)]
		SpinnerFormFieldView PendingDocumentTypeSpinner { get; set; }
		[InjectView(Resource.Id.new_document_desc_text_view)]
		TextView DocumentDescriptionDescTextView { get; set; }
		[InjectView(Resource.Id.new_document_editText)]
		EditText DocumentDescriptionEditText { get; set; }
		[InjectView(Resource.Id.new_document_desc_error_text_view)]
		ErrorTextView DocumentDescriptionErrorTextView { get; set; }
		[InjectView(Resource.Id.filename_view)]
		TextView FileNameTextView { get; set; }
		[InjectView(Resource.Id.character_count_text_view)]
		TextView CharacterCountTextView { get; set; }
		[InjectView(Resource.Id.save_button)]
		Button SaveButton { get; set; }
		[InjectView(Resource.Id.cancel_button)]
		Button CancelButton { get; set; }


		[InjectView(Resource.Id.documents_banner_textView)]
		TextView DocumentsBannerTextView { get; set; }
		[InjectView(Resource.Id.recycler_view)]
		RecyclerView DocumentsRecyclerView { get; set; }
		[InjectView(Resource.Id.no_documents_available_text_view)]
		TextView NoDocumentsAvailable { get; set; }

		public DocumentsVM ViewModel { get { return (DocumentsVM)base.ViewModel; } set { base.ViewModel = value; } }

		protected override View SetupUI(LayoutInflater inflater)
		{
			// The layout is inflated without a parent, and the fragment keeps the result as its
			// root view.
			_view = (ViewGroup)inflater.Inflate(Resource.Layout.fragment_documents, null);

			// Fills every [InjectView] property from _view; it must run before any of those
			// properties is used, including the layout manager setup and Localize below.
			Cheeseknife.Inject(this, _view);

			DocumentsRecyclerView.SetLayoutManager(new LinearLayoutManager(Activity));
			PendingDocumentTypeSpinner.FormFieldDescTextView.Visibility = ViewStates.Gone;

			Localize();

			return _view;
		}

		protected override void SetupBindings()
		{
			base.SetupBindings();

			// Each list update builds a new adapter from the current collection instead of
			// changing the existing one.
			SetBinding(() => ViewModel.AccountSummaries, OnAccountSummariesUpdated);
			SetBinding(() => ViewModel.AquiredDocuments, OnAcquiredDocumentsUpdated);


			// Renders the counter as count over limit, for example 12 / 250 when the limit is 250.
			SetBinding(() => ViewModel.DescriptionCharCount, delegate
			{
				CharacterCountTextView.Text = $"{ViewModel.DescriptionCharCount} / {ViewModel.MaxCharacters}";
			});

			// Keeps the picked file's name and the file name label in sync in both directions.
			SetTwoWayBinding(() => ViewModel.PendingDocumentName, () => FileNameTextView.Text);

			// A non-null pending document hides the add button and shows the description, type,
			// save and cancel form; clearing it reverses the swap.
			SetBinding(() => ViewModel.PendingDocument.Value, delegate ()
			{
				if (ViewModel.PendingDocument.Value != null)
				{
					AddButton.Visibility = ViewStates.Gone;
					PendingDocumentLayout.Visibility = ViewStates.Visible;
				}
				else
				{
					AddButton.Visibility = ViewStates.Visible;
					PendingDocumentLayout.Visibility = ViewStates.Gone;
				}
			});

			SetBinding(() => ViewModel.DocumentTypes, OnDocumentTypesUpdated);
			// The document-type validity drives both its error label and the Save button state.
			SetBinding(() => ViewModel.SelectedDocType.IsValid, delegate ()
			{
				ErrorLabelHelpers.HandleVisibility(
					PendingDocumentTypeSpinner.FormFieldErrorTextView, ViewModel.SelectedDocType);

				EnableSubmit();
			});

			SetTwoWayBinding(() => ViewModel.DocumentDescription.Value, () => DocumentDescriptionEditText.Text);
			// A null description leaves both the character count and the Save state untouched.
			SetBinding(() => ViewModel.DocumentDescription.Value, delegate ()
			{
				if (ViewModel.DocumentDescription.Value != null)
				{
					// LINQ Count() on the string counts its characters, so a description of "Bill"
					// gives 4.
					ViewModel.DescriptionCharCount = ViewModel.DocumentDescription.Value.Count();

					EnableSubmit();
				}
			});


			SetBinding(() => ViewModel.DocumentDescription.IsValid, delegate ()
			{
				ErrorLabelHelpers.HandleVisibility(
					DocumentDescriptionErrorTextView, ViewModel.DocumentDescription);
			});
		}

		/// <summary>
		/// Prepends the localized prompt, so spinner position 0 is the prompt and account i sits at
		/// position i + 1.
		/// </summary>
		private void OnAccountSummariesUpdated()
		{
			if (ViewModel.AccountSummaries != null)
			{
				var accountsSummaries = ViewModel.AccountSummaries.Select(a => a.AccountName).ToList();
				accountsSummaries.Insert(0, Domain.Resource.SelectAccount);

				var adapter = new ArrayAdapter<string>(Context, Resource.Layout.config_cell, accountsSummaries);
				AccountSelectorSpinner.Adapter = adapter;
			}
		}

		private void OnAcquiredDocumentsUpdated()
		{
			// A null or empty list hides the recycler and shows the no-documents label instead.
			if (ViewModel.AquiredDocuments != null && ViewModel.AquiredDocuments.Any())
			{
				var adapter = new DocumentAdapter(ViewModel.AquiredDocuments);

				DocumentsRecyclerView.SetAdapter(adapter);

				DocumentsRecyclerView.Visibility = ViewStates.Visible;
				NoDocumentsAvailable.Visibility = ViewStates.Gone;

				DocumentsRecyclerView.Invalidate();
			}
			else
			{
				DocumentsRecyclerView.Visibility = ViewStates.Gone;
				NoDocumentsAvailable.Visibility = ViewStates.Visible;
			}
		}

		/// <summary>
		/// The type spinner uses the same layout as the account spinner: a prompt row at position
		/// 0, then the types in list order.
		/// </summary>
		private void OnDocumentTypesUpdated()
		{
			if (ViewModel.DocumentTypes != null)
			{
				var documentTypes = ViewModel.DocumentTypes.Select(t => t.Type).ToList();
				documentTypes.Insert(0, Domain.Resource.TypeCategory);

				var adapter = new ArrayAdapter<string>(Context, Resource.Layout.config_cell, documentTypes);
				PendingDocumentTypeSpinner.FormField.Adapter = adapter;
			}
		}

		/// <summary>
		/// Restores the account spinner to the view model's selected account, adding 1 for the
		/// prompt row. An account at index 2 selects position 3, and an id that is not found gives
		/// -1 + 1 = 0, the prompt.
		/// </summary>
		public override void OnResume()
		{
			base.OnResume();
            if (ViewModel.SelectedAccount != null && ViewModel.AccountSummaries != null)
            {
                var index = ViewModel.AccountSummaries.FindIndex(a => a.AccountId == ViewModel.SelectedAccount.AccountId);
                AccountSelectorSpinner.SetSelection(index + 1);
            }
		}

		protected override void SetupEventHandlers()
		{
			base.SetupEventHandlers();

			// Both spinners share one handler, which tells them apart by comparing the sender.
			AccountSelectorSpinner.OnItemSelected(this, SpinnerItemSelected);
			PendingDocumentTypeSpinner.FormField.OnItemSelected(this, SpinnerItemSelected);
			AddButton.OnClick(this, delegate 
			{
				// With no account selected, an alert is shown and no picker opens.
				if(ViewModel.SelectedAccount != null)
				{
					// The first callback picks a file from storage and the second takes a photo
					// through the view model.
					var sourcePicker = new SourcePickerFragment(
						async () => await PickFile(),
						async () => await ViewModel.TakePhoto());

					var activity = (DocumentsActivity)Activity;
					sourcePicker.Show(activity.SupportFragmentManager, sourcePicker.Tag);
				}
				else
				{
					_hudService.ShowAlert(Domain.Resource.PleaseSelectAccount, Domain.Resource.Ok);
				}
			});
			SaveButton.OnClick(this, async delegate { await ViewModel.UploadDocument(); });
			CancelButton.OnClick(this, delegate { ViewModel.CancelUpload(); });
		}

		/// <summary>
		/// Ensures storage permission, lets the user pick a file, and loads it into the view
		/// model's pending-document fields. Any exception is logged and reported to the user as an
		/// upload failure.
		/// </summary>
		private async Task PickFile()
		{
			try
			{
				var permissionStatus = await CrossPermissions.Current.CheckPermissionStatusAsync(Permission.Storage);
				if (permissionStatus != PermissionStatus.Granted)
				{
					// If the result has no entry for Storage, the status from the earlier check
					// stays, so the alert below is shown.
					var results = await CrossPermissions.Current.RequestPermissionsAsync(Permission.Storage);
					if (results.ContainsKey(Permission.Storage))
						permissionStatus = results[Permission.Storage];
				}

				if (permissionStatus == PermissionStatus.Granted)
				{
					var file = await CrossFilePicker.Current.PickFile();
					// A cancelled pick returns null and leaves the pending document unchanged.
					if (file != null)
					{
						ViewModel.PendingDocument.Value = file.DataArray;
                        ViewModel.PendingDocumentName = file.FileName;
						// Any file name that contains PDF_EXTENSION is tagged as a PDF, and every
						// other pick is treated as an image.
						ViewModel.PendingDocumentType = file.FileName.Contains(ViewModel.PDF_EXTENSION) ? FileType.PDF : FileType.Image;
					}
				}
				else
				{
					_hudService.ShowAlert(Domain.Resource.PermissionsNeededForRequestedAction, Domain.Resource.Ok, () => { });
				}
			}
			catch (Exception ex)
			{
				ex.LogAndTrack();
                _hudService.ShowAlert(Domain.Resource.DocumentUploadFailure, Domain.Resource.Ok);
			}
		}

		private void Localize()
		{
			TitleTextView.Text = Domain.Resource.Documents;
			AccountSelectorHeaderTextView.Text = Domain.Resource.Account;
			NewDocumentHeaderTextView.Text = Domain.Resource.NewDocuments;
			AddButton.Text = Domain.Resource.AddDocument;

			DocumentsBannerTextView.Text = Domain.Resource.Documents;
			NoDocumentsAvailable.Text = Domain.Resource.NoDocuments;
			DocumentDescriptionDescTextView.Text = Domain.Resource.DocumentDescription;
			DocumentDescriptionErrorTextView.Text = Domain.Resource.FieldRequired;
			SaveButton.Text = Domain.Resource.SaveDocument;
			CancelButton.Text = Domain.Resource.Cancel;
			PendingDocumentTypeSpinner.Initialize(string.Empty);
		}

		/// <summary>
		/// Subtracts 1 for the prompt row: position 0 clears the selection to null, and position 3
		/// maps to list index 2.
		/// </summary>
		private void SpinnerItemSelected(object sender, AdapterView.ItemSelectedEventArgs args)
		{
			var adjustedPosition = args.Position - 1;
			if (sender == AccountSelectorSpinner)
			{
				ViewModel.SelectedAccount = args.Position == 0 ? null : ViewModel.AccountSummaries[adjustedPosition];
			}
			else if (sender == PendingDocumentTypeSpinner.FormField)
			{
				ViewModel.SelectedDocType.Value = args.Position == 0 ? null : ViewModel.DocumentTypes[adjustedPosition];
			}
		}

		/// <summary>
		/// Save is enabled and colored from the same IsValid() result, so the button's look matches
		/// whether it can be pressed.
		/// </summary>
		private void EnableSubmit()
		{
			SaveButton.Enabled = ViewModel.IsValid();

			var color = (ViewModel.IsValid()) ?
				Theme.ENABLED_BUTTON_COLOR.ToDroidColor() :
				Theme.DISABLED_BUTTON_COLOR.ToDroidColor();

			SaveButton.SetBackgroundColor(color);
		}
	}
}
