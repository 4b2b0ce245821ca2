/*
 * Shows the customer's notes and adds new ones. When the screen appears, NotesVM loads every note,
 * orders them newest first, maps each to a NoteVM with AutoMapper and sets DataLoaded. SaveNewData
 * sends a note to the account service; on success it puts the note at the top of the loaded list
 * and sets NewDataSaved. Both flags are cleared when the screen disappears. NoteVM is a single
 * note with validated text of up to 500 characters, a date and a type, plus display labels for
 * each.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using AutoMapper;
using Domain.Services;
using Domain.Utils;
using Infrastructure.Enums;
using Mobile.Shared.Domain.ViewModels;
using Mobile.Shared.VelsaVio.Enums;
using Mobile.Shared.VelsaVio.Interfaces;

namespace Domain.ViewModels
{
    public class NotesVM : ScreenViewModelBase
    {
        /// <summary>
        /// Index 0 keeps locally added notes at the top, matching the newest-first order of the
        /// loaded notes.
        /// </summary>
        public const int InsertIndex = 0;

        private AccountService _service;

        public NotesVM(AccountService accountService)
        {
            _service = accountService;
        }

        bool _dataLoaded;
        public bool DataLoaded
        {
            get
            {
                return _dataLoaded;
            }
            set
            {
                SetProperty(ref _dataLoaded, value);
            }
        }

        List<NoteVM> _data;
        public List<NoteVM> Data
        {
            get
            {
                return _data;
            }
            set
            {
                SetProperty(ref _data, value);
            }
        }

        bool _newDataSaved = false;
        public bool NewDataSaved
        {
            get
            {
                return _newDataSaved;
            }
            set
            {
                SetProperty(ref _newDataSaved, value);
            }
        }

        public override async Task ViewAppearing(object navParam)
        {
            try
            {
                _hudService.Show("");

                // An offset of 0 with int.MaxValue as the count asks for every note in one call.
                var data = (await _service.GetNotes(await _secureStorageService.GetCustomerId(), 0, int.MaxValue)).DataOrThrow;
                Data = data.Notes.OrderByDescending(n => n.Created).Select(n => Mapper.Map<NoteVM>(n)).ToList();
                DataLoaded = true;
            }
            catch (Domain.Models.Exceptions.GetNotesException)
            {
                _hudService.ShowAlert(Resource.GetNotesError, Resource.Ok, () =>
                {
                    _navigationService.NavigateTo(ViewModelLocator.Dashboard);
                });
            }
            catch (HttpRequestException)
            {
                _hudService.ShowAlert(Resource.GetNotesError, Resource.Ok, () =>
                {
                    _navigationService.NavigateTo(ViewModelLocator.Dashboard);
                });
            }
            catch (Exception exception)
            {
                _hudService.ShowAlert(exception.CustomerMessage(), Resource.Ok);
                exception.LogAndTrack();
            }
            finally
            {
                _hudService.Dismiss();
            }

            // The base handler runs after loading, whatever the outcome.
            await base.ViewAppearing(navParam);
        }

        public override Task ViewDisappearing()
        {
            // Both flags are reset, so a return visit starts unloaded and with no saved-note
            // signal.
            DataLoaded = false;
            NewDataSaved = false;
            return base.ViewDisappearing();
        }

        public async Task SaveNewData(NoteVM newData)
        {
            try
            {
                _hudService.Show("");

                // Cleared before each attempt, so the flag ends true only when this save succeeds.
                NewDataSaved = false;
                await _service.AddNote(await _secureStorageService.GetCustomerId(), newData.Note.Value).SuccessOrThrowAsync();

                // The date is stamped locally at save time, not read back from the server.
                newData.Date = DateTime.Now;
                // The existing list is changed in place; Data itself is not reassigned.
                Data.Insert(InsertIndex, newData);

                _hudService.ShowFeedbackPopup(Resource.AddNoteSuccessShort, 2000, IFenverexHudSeverity.Success);
                NewDataSaved = true;
            }
            catch (Exception exception)
            {
                // Network failures get the fixed add-note message and others get the exception's
                // customer message; every failure is logged.
                if (exception is HttpRequestException)
                {
                    _hudService.ShowAlert(Resource.AddNoteErrorShort, Resource.Ok);
                }
                else
                {
                    _hudService.ShowAlert(exception.CustomerMessage(), Resource.Ok);
                }
                
                exception.LogAndTrack();
            }
            finally
            {
                _hudService.Dismiss();
            }
        }
    }

    public class NoteVM : ScreenViewModelBase
    {
        public NoteVM()
        {
        }

        /// <summary>
        /// Copies the backing fields directly, so the copy's date, type and new flag do not go
        /// through SetProperty.
        /// </summary>
        public NoteVM(NoteVM other)
        {
            _date = other._date;
            _type = other._type;
            _new = other._new;
            Note.Value = other.Note.Value;
        }

        /// <summary>
        /// Valid when the text is not blank and is at most NoteLengthLimit characters: 500
        /// characters pass and 501 fail.
        /// </summary>
        public Properties.ValidatedProperty<string> Note { get; } = new Properties.ValidatedProperty<string>(value => !string.IsNullOrWhiteSpace(value) && value.Length <= NoteLengthLimit, string.Empty);

        DateTime _date;
        public DateTime Date
        {
            get
            {
                return _date;
            }
            set
            {
                SetProperty(ref _date, value);
            }
        }

        public string DateLabel
        {
            get
            {
                // Short date and short time in the current culture, joined by " - ".
                return Date.ToString(System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern) + " - " +
                    Date.ToString(System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortTimePattern);
            }
        }

        NoteType _type;
        public NoteType Type
        {
            get
            {
                return _type;
            }
            set
            {
                SetProperty(ref _type, value);
            }
        }

        public string TypeLabel
        {
            get
            {
                // Client notes show the MyNote resource; every other type shows Authority.
                if (Type == NoteType.Client)
                {
                    return Resource.MyNote;
                }
                else
                {
                    return Resource.Authority;
                }
            }
        }

        bool _new;
        public bool New
        {
            get
            {
                return _new;
            }
            set
            {
                SetProperty(ref _new, value);
            }
        }

        public static int NoteLengthLimit { get => 500; } 
        /// <summary>
        /// Current length over the limit; for example, a 42-character note gives "42/500".
        /// </summary>
        public string NoteLengthStatus { get => string.Format("{0}/{1}", Note.Value.Length, NoteLengthLimit); }

        /// <summary>
        /// Each read builds a new client note stamped with the current time and marked as new.
        /// </summary>
        public static NoteVM ClientInstance
        {
            get
            {
                return new NoteVM()
                {
                    Date = DateTime.Now,
                    Type = NoteType.Client,
                    New = true
                };
            }
        }

    }
}
