/*
 * Builds, the first time the Mapper getter is read, the AutoMapper configuration that converts
 * between domain models, screen view models and the Infrastructure DTOs, and hands it out as a
 * cached IMapper. All the maps are defined inside one configure delegate. The getter runs that
 * delegate once for the library's static Mapper and once more for a separate MapperConfiguration,
 * then stores the resulting instance in a static field so later reads return it directly. Most
 * maps copy same-named members by convention. The rest rename members, flatten or build nested
 * objects, parse or cast ids and enums, and fill wrapped view-model values in AfterMap steps that
 * run after member mapping.
 */
using System;
using System.Linq;
using AutoMapper;
using Domain.Models;
using Domain.Models.BARE;
using Domain.Models.BARE.ConsumptionWindows;
using Domain.Models.Documents;
using Domain.Models.LROM;
using Domain.Models.NavigationParameters;
using Domain.Models.RequestModels;
using Domain.Services;
using Domain.ViewModels;
using Infrastructure.DTOs;
using Infrastructure.DTOs.BARE;
using Infrastructure.DTOs.LROM;
using Infrastructure.Enums;
using Infrastructure.Enums.BARE;
using Shared.Domain.Models;
using Shared.Domain.Models.Documents;

namespace Domain
{
    /// <summary>
    /// Holds only static state: the cached mapper and the getter that builds it. Inside namespace
    /// Domain, the name AutoMapper resolves to this class, which is why the library's static Mapper
    /// further down has to be reached through global::AutoMapper.
    /// </summary>
    public class AutoMapper
    {
        /// <summary>
        /// Null until the Mapper getter first finishes building. From then on it is returned on
        /// every read, so a map added to the configure delegate only takes effect in a process that
        /// has not read Mapper yet.
        /// </summary>
        private static IMapper _mapper;

        #region Constructor

        #endregion

        #region Public Members

        /// <summary>
        /// Lazily built mapper. The first read pays for running the whole configure delegate twice;
        /// every later read is a field load.
        /// </summary>
        public static IMapper Mapper
        {
            get
            {
                // Fast path once built. If building throws, the field stays null, so the next read
                // starts the whole build over.
                if (_mapper != null)
                {
                    return _mapper;
                }

                // This delegate is invoked twice below, each time with a fresh configuration
                // expression, so nothing in it may depend on running only once. The reflection
                // step reads a Profile field from cfg itself, so GetValue works only because the
                // configuration expression object is a Profile.
                Action<IMapperConfigurationExpression> configure = cfg =>
                {
                    // AutoMapper 8 offers System.Linq's private extension methods too, and this
                    // runtime's constrained ones fail to bind; only the public ones are kept.
                    ((System.Collections.Generic.List<System.Reflection.MethodInfo>)typeof(Profile)
                        .GetField("_sourceExtensionMethods", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                        .GetValue(cfg)).RemoveAll(method => !method.IsPublic);
                    // Maps with no ForMember copy members whose names and types line up by
                    // convention. Pairs written as two separate CreateMap calls, rather than
                    // ReverseMap, let each direction be customized on its own.
                    cfg.CreateMap<AccountSummary, BareAccountSummary>();
                    // StoreId is read from the nested Store. AutoMapper null-checks member chains
                    // written inside a MapFrom expression, so a missing Store yields an empty Guid
                    // rather than an exception.
                    cfg.CreateMap<AppointmentRequest, AppointmentRequestDto>()
                        .ForMember(dest => dest.StoreId, opts => opts.MapFrom<Guid>(src => src.Store.Id));

                    cfg.CreateMap<RegistrationData, RegistrationDataDto>();
                    cfg.CreateMap<RegistrationDataDto, RegistrationData>();

                    cfg.CreateMap<UserOnboardingStatus, UserOnboardingStatusDto>();
                    cfg.CreateMap<UserOnboardingStatusDto, UserOnboardingStatus>();

                    cfg.CreateMap<AccountOnboardingStatus, AccountOnboardingStatusDto>();
                    cfg.CreateMap<AccountOnboardingStatusDto, AccountOnboardingStatus>();

                    cfg.CreateMap<ReferralDto, Referral>();
                    cfg.CreateMap<Referral, ReferralDto>();

                    cfg.CreateMap<Address, AddressDto>();
                    cfg.CreateMap<AddressDto, Address>();

                    // EmployerPhone is renamed to EmployerPhoneNumber, and the string CustomerId
                    // is parsed into a Guid. Text such as "3f2504e0-4f89-11d3-9a0c-0305e82c3301"
                    // parses, while null or non-Guid text makes the Guid constructor throw and
                    // fails the whole Map call.
                    cfg.CreateMap<Customer, CustomerUpdate>()
                        .ForMember(dest => dest.EmployerPhoneNumber, opts => opts.MapFrom<string>(src => src.EmployerPhone))
                        .ForMember(dest => dest.CustomerId, opts => opts.MapFrom(src => new Guid(src.CustomerId)));
                    // Customer reaches CustomerUpdateDto two ways: through CustomerUpdate via this
                    // map, or directly via the convention map further down.
                    cfg.CreateMap<CustomerUpdate, CustomerUpdateDto>();

                    cfg.CreateMap<Customer, CustomerDto>();
                    cfg.CreateMap<CustomerDto, Customer>();

                    cfg.CreateMap<CustomerAcquiredDocumentDto, CustomerAcquiredDocument>();
                    cfg.CreateMap<CustomerAcquiredDocument, CustomerAcquiredDocumentDto>();

                    cfg.CreateMap<CustomerRequiredDocumentDto, CustomerRequiredDocument>();
                    cfg.CreateMap<CustomerRequiredDocument, CustomerRequiredDocumentDto>();

                    // Document content moves between CustomerDocument and the SentryFile DTO
                    // purely by matching member names in both directions.
                    cfg.CreateMap<CustomerDocument, SentryFileDocumentDto>();
                    cfg.CreateMap<SentryFileDocumentDto, CustomerDocument>();

                    cfg.CreateMap<SentryFileCreateDocumentsDto, UploadDocuments>();
                    cfg.CreateMap<UploadDocuments, SentryFileCreateDocumentsDto>();

                    cfg.CreateMap<CustomerNote, CustomerNoteDto>();
                    cfg.CreateMap<CustomerNoteDto, CustomerNote>();

                    cfg.CreateMap<CustomerNotes, CustomerNotesDto>();
                    cfg.CreateMap<CustomerNotesDto, CustomerNotes>();

                    cfg.CreateMap<DiagnosticSubmissionRequest, DiagnosticSubmissionDTO>();
                    cfg.CreateMap<DiagnosticSubmissionDTO, DiagnosticSubmissionRequest>();

                    cfg.CreateMap<DiagnosticLogEntry, DiagnosticLogEntryDTO>();
                    cfg.CreateMap<DiagnosticLogEntryDTO, DiagnosticLogEntry>();

                    // Direct Customer to CustomerUpdateDto by convention; unlike the
                    // CustomerUpdate route, CustomerId is copied as is, with no Guid parsing.
                    cfg.CreateMap<Customer, CustomerUpdateDto>();
                    cfg.CreateMap<CustomerUpdateDto, Customer>();

                    cfg.CreateMap<ChangePasswordData, ChangePasswordDto>();
                    cfg.CreateMap<ChangePasswordDto, ChangePasswordData>();

                    cfg.CreateMap<User, UserDTO>();
                    cfg.CreateMap<UserDTO, User>();

                    // EventType is derived from the numeric Id. For Id 3, ToString gives "3" and
                    // Enum.Parse returns the EventType whose value is 3. Enum.Parse accepts
                    // numeric text even when no named member has that value, so an unknown Id
                    // still produces an EventType rather than an error.
                    cfg.CreateMap<EventDto, Event>()
                        .ForMember(dest => dest.EventType, 
                            opts => opts.MapFrom(src => Enum.Parse(typeof(EventType), src.Id.ToString())));
                    
                    cfg.CreateMap<EventSummaryDto, EventSummary>();

                    cfg.CreateMap<StoreLocationDto, StoreLocation>();
                    cfg.CreateMap<StoreLocation, StoreLocationDto>();

                    // One-way only: a Store is never mapped back into a StoreDto.
                    cfg.CreateMap<StoreDto, Store>();

                    // The watched-video DTO names the identifier VideoId. The inbound direction
                    // uses a different type, TrainingVideoDto, which maps by convention.
                    cfg.CreateMap<TrainingVideo, TrainingVideoWatchedDto>()
                        .ForMember(dest => dest.VideoId, opts => opts.MapFrom(src=>src.Id));
                    cfg.CreateMap<TrainingVideoDto, TrainingVideo>();

                    cfg.CreateMap<DocumentType, DocumentTypeDto>();
                    cfg.CreateMap<DocumentTypeDto, DocumentType>();

                    cfg.CreateMap<CustomerPaymentDto, CustomerPayment>();
                    cfg.CreateMap<CustomerPayment, CustomerPaymentDto>();

                    cfg.CreateMap<PaymentSummaryDto, PaymentSummary>();
                    cfg.CreateMap<PaymentSummary, PaymentSummaryDto>();

                    cfg.CreateMap<PurchaseItemDto, PurchaseItem>();
                    cfg.CreateMap<PurchaseItem, PurchaseItemDto>();
                    cfg.CreateMap<PurchaseSubItemDto, PurchaseSubItem>();
                    cfg.CreateMap<PurchaseSubItem, PurchaseSubItemDto>();

                    // The registration screen keeps each entry in a wrapper, so every field is
                    // unwrapped through .Value. The phone fields cross over: AltPhoneNumber fills
                    // Phone, and PhoneNumber fills CellPhone.
                    cfg.CreateMap<NewUserVM, NewCustomerRegistrationDto>()
                        .ForMember(dest => dest.FirstName, opts => opts.MapFrom(src => src.FirstName.Value))
                        .ForMember(dest => dest.LastName, opts => opts.MapFrom(src => src.LastName.Value))
                        .ForMember(dest => dest.Gender, opts => opts.MapFrom(src => src.Gender))
                        .ForMember(dest => dest.DateOfBirth, opts => opts.MapFrom(src => src.DateOfBirth.Value))
                        .ForMember(dest => dest.Phone, opts => opts.MapFrom(src => src.AltPhoneNumber.Value))
                        .ForMember(dest => dest.CellPhone, opts => opts.MapFrom(src => src.PhoneNumber.Value))
                        .ForMember(dest => dest.Email, opts => opts.MapFrom(src => src.Email.Value))
                        .ForMember(dest => dest.Password, opts => opts.MapFrom(src => src.Password.Value))
                        .AfterMap((src, dest) =>
                        {
                            // The addresses are built by hand because the screen splits them into
                            // address view models. Only the locality Id is sent. This lambda is
                            // plain code, not a MapFrom expression, so a null address view model,
                            // Zip wrapper or SelectedLocality throws here.
                            dest.PhysicalAddress = new AddressDto
                            {
                                StreetAddress1 = src.PhysicalAddressVM.Address1.Value,
                                StreetAddress2 = src.PhysicalAddressVM.Address2,
                                ZipCode = src.PhysicalAddressVM.Zip.Value,
                                Country = src.PhysicalAddressVM.AddressCountry.Value,
                                Locality = new LocalityDto
                                {
                                    Id = src.PhysicalAddressVM.SelectedLocality.Id,
                                },
                            };
                            // The mailing address is built as a separate AddressDto even when it
                            // matches the physical one, so the two destination objects never share
                            // an instance.
                            dest.MailAddress = new AddressDto
                            {
                                StreetAddress1 = src.MailingAddressVM.Address1.Value,
                                StreetAddress2 = src.MailingAddressVM.Address2,
                                ZipCode = src.MailingAddressVM.Zip.Value,
                                Country = src.MailingAddressVM.AddressCountry.Value,
                                Locality = new LocalityDto
                                {
                                    Id = src.MailingAddressVM.SelectedLocality.Id,
                                },
                            };
                        });

                    // Only the three identifying fields need unwrapping. Any other same-named
                    // members still map by convention.
                    cfg.CreateMap<ExistingCustomerWithDeviceVM, CustomerWithDeviceRegistrationDto>()
                       .ForMember(dest => dest.Email, opts => opts.MapFrom(src => src.Email.Value))
                       .ForMember(dest => dest.Password, opts => opts.MapFrom(src => src.Password.Value))
                       .ForMember(dest => dest.DeviceSerialNumber, opts => opts.MapFrom(src => src.DeviceSerialNum.Value));

                    // The screen's Zip becomes ZipPostalCode; the other five fields are unwrapped
                    // from their .Value wrappers.
                    cfg.CreateMap<ExistingCustomerWithoutDeviceVM, CustomerWithoutDeviceRegistrationDto>()
                       .ForMember(dest => dest.FirstName, opts => opts.MapFrom(src => src.FirstName.Value))
                       .ForMember(dest => dest.LastName, opts => opts.MapFrom(src => src.LastName.Value))
                       .ForMember(dest => dest.DateOfBirth, opts => opts.MapFrom(src => src.DateOfBirth.Value))
                       .ForMember(dest => dest.ZipPostalCode, opts => opts.MapFrom(src => src.Zip.Value))
                       .ForMember(dest => dest.Email, opts => opts.MapFrom(src => src.Email.Value))
                       .ForMember(dest => dest.Password, opts => opts.MapFrom(src => src.Password.Value));

                    // Name is "First Last": "Ann" and "Lee" give "Ann Lee", and a null FirstName
                    // gives " Lee", because string.Format writes null as empty. ToShortDateString
                    // uses the current culture, so the same date reads "3/4/1990" under en-US but
                    // differs under other cultures. Dl and DlStateIssued are renamed for the
                    // screen.
                    cfg.CreateMap<Customer, ProfileVM>()
                       .ForMember(dest => dest.Name, opts => opts.MapFrom(src => string.Format("{0} {1}", src.FirstName, src.LastName)))
                       .ForMember(dest => dest.DriversLicenseNumber, opts => opts.MapFrom(src => src.Dl))
                       .ForMember(dest => dest.StateOfIssue, opts => opts.MapFrom(src => src.DlStateIssued))
                       .ForMember(dest => dest.DateOfBirth, opts => opts.MapFrom(src => src.DateOfBirth.ToShortDateString()))
                       .ForMember(dest => dest.CommunicationSubscriptions, opts => 
                            opts.MapFrom(src => src.CommunicationSubscription))
                       .AfterMap((src, dest) =>
                       {
                           // Each AfterMap runs after all member mapping, in the order registered,
                           // and writes into the .Value of a wrapper that must already exist on
                           // the ProfileVM. A null next-of-kin name becomes an empty string.
                           dest.NearestRelative.Value = src.NextOfKinName ?? "";
                       })
                       .AfterMap((src, dest) =>
                       {
                           dest.NearestRelativePhone.Value = src.NextOfKinPhoneNumber ?? "";
                       })
                       .AfterMap((src, dest) =>
                       {
                           // Phone values cross back the other way: CellPhone fills PhoneNumber,
                           // and Phone fills AltPhoneNumber. In both, null is coalesced to empty.
                           dest.PhoneNumber.Value = src.CellPhone ?? "";
                       })
                       .AfterMap((src, dest) =>
                       {
                           dest.AltPhoneNumber.Value = src.Phone ?? "";
                       })
                       .AfterMap((src, dest) =>
                       {
                           // Address parts are not coalesced, so a null street passes through as
                           // null. A null PhysicalAddress on the customer throws here, because
                           // AfterMap code is not null-checked.
                           dest.PhysicalAddressVM.Address1.Value = src.PhysicalAddress.StreetAddress1;
                       })
                       .AfterMap((src, dest) =>
                       {
                           dest.PhysicalAddressVM.Address2 = src.PhysicalAddress.StreetAddress2;
                       })
                       .AfterMap((src, dest) =>
                       {
                           dest.PhysicalAddressVM.Zip.Value = src.PhysicalAddress.ZipCode;
                       })
                       .AfterMap((src, dest) =>
                       {
                           dest.PhysicalAddressVM.AddressCountry.Value = src.PhysicalAddress.Country;
                       })
                       .AfterMap((src, dest) =>
                       {
                           // The locality is assigned directly rather than rebuilt, unlike the
                           // street, zip and country, which go into wrappers.
                           dest.PhysicalAddressVM.SelectedLocality = src.PhysicalAddress.Locality;
                       })
                       .AfterMap((src, dest) =>
                        {
                            // The mailing-address steps repeat the physical-address ones against
                            // MailAddress, with the same lack of null checks.
                            dest.MailingAddressVM.Address1.Value = src.MailAddress.StreetAddress1;
                        })
                       .AfterMap((src, dest) =>
                       {
                           dest.MailingAddressVM.Address2 = src.MailAddress.StreetAddress2;
                       })
                       .AfterMap((src, dest) =>
                       {
                           dest.MailingAddressVM.Zip.Value = src.MailAddress.ZipCode;
                       })
                       .AfterMap((src, dest) =>
                       {
                           dest.MailingAddressVM.AddressCountry.Value = src.MailAddress.Country;
                       })
                       .AfterMap((src, dest) =>
                       {
                           dest.MailingAddressVM.SelectedLocality = src.MailAddress.Locality;
                       })
                       .AfterMap((src, dest) =>
                       {
                           // The spoken language is written into its wrapper last; a null
                           // SpokenLanguage is stored as null.
                           dest.SpokenLanguageKey.Value = src.SpokenLanguage;
                       });

                    // The account's verified e-mail overwrites whatever convention mapping put in
                    // Email. Because Customer also maps onto ProfileVM, one ProfileVM instance can
                    // take values from both sources when each is mapped into it.
                    cfg.CreateMap<User, ProfileVM>()
                       .AfterMap((src, dest) =>
                       {
                           dest.Email.Value = src.VerifiedEmail;
                       });

                    // Reverses the profile map, unwrapping each screen wrapper and restoring the
                    // customer's own names. Email.Value goes to EmailAddress, and the phone fields
                    // cross back as in the forward map.
                    cfg.CreateMap<ProfileVM, Customer>()
                       .ForMember(dest => dest.Dl, opts => opts.MapFrom(src => src.DriversLicenseNumber))
                       .ForMember(dest => dest.DlStateIssued, opts => opts.MapFrom(src => src.StateOfIssue))
                       .ForMember(dest => dest.DateOfBirth, opts => opts.MapFrom(src => src.DateOfBirth))
                       .ForMember(dest => dest.NextOfKinName, opts => opts.MapFrom(src => src.NearestRelative.Value))
                       .ForMember(dest => dest.NextOfKinPhoneNumber, opts => opts.MapFrom(src => src.NearestRelativePhone.Value))
                       .ForMember(dest => dest.Phone, opts => opts.MapFrom(src => src.AltPhoneNumber.Value))
                       .ForMember(dest => dest.CellPhone, opts => opts.MapFrom(src => src.PhoneNumber.Value))
                       .ForMember(dest => dest.EmailAddress, opts => opts.MapFrom(src => src.Email.Value))
                       .AfterMap((src, dest) =>
                       {
                           // Both addresses are replaced with new Address objects, so any address
                           // the convention step produced is discarded. This code throws if an
                           // address view model or one of its wrappers is null.
                           dest.PhysicalAddress = new Address
                           {
                               StreetAddress1 = src.PhysicalAddressVM.Address1.Value,
                               StreetAddress2 = src.PhysicalAddressVM.Address2,
                               Locality = src.PhysicalAddressVM.SelectedLocality,
                               ZipCode = src.PhysicalAddressVM.Zip.Value,
                               Country = src.PhysicalAddressVM.AddressCountry.Value
                           };
                           dest.MailAddress = new Address
                           {
                               StreetAddress1 = src.MailingAddressVM.Address1.Value,
                               StreetAddress2 = src.MailingAddressVM.Address2,
                               Locality = src.MailingAddressVM.SelectedLocality,
                               ZipCode = src.MailingAddressVM.Zip.Value,
                               Country = src.MailingAddressVM.AddressCountry.Value
                           };
                       });

                    // Renames customer fields for the information screen: ResidencyDuration
                    // becomes YearsAtAddress, EmployerName becomes Employer, and StartOfEmployment
                    // becomes EmploymentStartDate.
                    cfg.CreateMap<Customer, CustomerInformationVM>()
                       .ForMember(dest => dest.YearsAtAddress, opts => opts.MapFrom(src => src.ResidencyDuration))
                       .ForMember(dest => dest.NearestRelative, opts => opts.MapFrom(src => src.NextOfKinName))
                       .ForMember(dest => dest.Employer, opts => opts.MapFrom(src => src.EmployerName))
                       .ForMember(dest => dest.EmploymentStartDate, opts => opts.MapFrom(src => src.StartOfEmployment))
                       .AfterMap((src, dest) =>
                       {
                           dest.DriversLicense = src.Dl;
                       })
                       .AfterMap((src, dest) =>
                       {
                           // Unlike the profile map, no null coalescing happens here, so a null
                           // phone number is stored in the wrapper as null.
                           dest.NearestRelativePhone.Value = src.NextOfKinPhoneNumber;
                       })
                       .AfterMap((src, dest) =>
                       {
                           // An empty state string is normalised to null, so "" and null both
                           // leave StateIssued null.
                           dest.StateIssued = !string.IsNullOrEmpty(src.DlStateIssued) ? src.DlStateIssued : null;
                       })
                       .AfterMap((src, dest) =>
                       {
                           // The attorney contact fields are kept in wrappers on this screen, so
                           // they are set after member mapping.
                           dest.AttorneyPhoneNumber.Value = src.AttorneyPhone;
                           dest.AttorneyEmail.Value = src.AttorneyEmail;
                       });


                    // Sends the information screen back as an update, undoing the renames from the
                    // map above and unwrapping the attorney, next-of-kin and employer phone
                    // values.
                    cfg.CreateMap<CustomerInformationVM, CustomerUpdateDto>()
                       .ForMember(dest => dest.StartOfEmployment, opts => opts.MapFrom(src => src.EmploymentStartDate))
                       .ForMember(dest => dest.NextOfKinName, opts => opts.MapFrom(src => src.NearestRelative))
                       .ForMember(dest => dest.EmployerName, opts => opts.MapFrom(src => src.Employer))
                       .ForMember(dest => dest.NextOfKinName, opts => opts.MapFrom(src => src.NearestRelative))
                       .ForMember(dest => dest.AttorneyFirstName, opts => opts.MapFrom(src => src.AttorneyFirstName))
                       .ForMember(dest => dest.AttorneyLastName, opts => opts.MapFrom(src => src.AttorneyLastName))
                       .ForMember(dest => dest.AttorneyEmail, opts => opts.MapFrom(src => src.AttorneyEmail.Value))
                       .ForMember(dest => dest.AttorneyPhone, opts => opts.MapFrom(src => src.AttorneyPhoneNumber.Value))
                       .ForMember(dest => dest.Dl, opts => opts.MapFrom(src => src.DriversLicense))
                       .ForMember(dest => dest.ResidencyDuration, opts => opts.MapFrom(src => src.YearsAtAddress))
                       .ForMember(dest => dest.NextOfKinPhoneNumber, opts => opts.MapFrom(src => src.NearestRelativePhone.Value))
                       .ForMember(dest => dest.EmployerPhoneNumber, opts => opts.MapFrom(src => src.EmployerPhone.Value))
                       .AfterMap((src, dest) =>
                       {
                           // The screen holds the state's code; a code not in the state table
                           // leaves DlStateIssued null.
                           dest.DlStateIssued = StaticData.StateData.States.Where(kvp => kvp.Key == src.StateIssued).Select(kvp => kvp.Key).FirstOrDefault();
                       });

                    // ReverseMap creates the mirror map, so both directions share the same
                    // convention rules.
                    cfg.CreateMap<PaymentMethod, PaymentMethodDto>().ReverseMap();
                    cfg.CreateMap<AddPaymentMethodRequest, AddPaymentMethodRequestDto>();
                    cfg.CreateMap<AddPaymentMethodRequestAddress, AddPaymentMethodRequestAddressDto>();
                    cfg.CreateMap<AddPaymentMethodResponseDto, AddPaymentMethodResponse>();
                    cfg.CreateMap<AutoPayEnrollment, AutoPayEnrollmentDto>();
                    cfg.CreateMap<AutoPayEnrollmentDto, AutoPayEnrollment>();

                    cfg.CreateMap<CommunicationType, CommunicationTypeDto>();
                    cfg.CreateMap<CommunicationTypeDto, CommunicationType>();

                    cfg.CreateMap<OptOutModel, OptOutModelDto>();
                    cfg.CreateMap<OptOutModelDto, OptOutModel>();

                    // Vehicle, authority, condition and conviction types each convert both ways by
                    // convention. MonitoringAuthority pairs with two different DTO types.
                    cfg.CreateMap<Vehicle, VehicleDto>().ReverseMap();
                    cfg.CreateMap<MonitoringAuthority, MonitoringAuthorityDto>().ReverseMap();
                    cfg.CreateMap<MonitoringAuthority, RequestedAuthorityDto>().ReverseMap();
                    cfg.CreateMap<CustomerCondition, CustomerConditionDto>().ReverseMap();
                    cfg.CreateMap<ConvictionVehicleInfo, ConvictionVehicleInfoDto>().ReverseMap();

                    // Reference codes map both ways by matching names.
                    cfg.CreateMap<ReferenceCode, ReferenceCodeDto>().ReverseMap();

                    // The setup screen's fields are spread over the DTO's nested Condition.
                    // TypeKey is the numeric value underlying the DeviceType enum, and a null
                    // County wrapper throws here.
                    cfg.CreateMap<ConvictionSetupVM, ConvictionVehicleInfoDto>()
                        .AfterMap((src, dest) =>
                        {
                            dest.CustomerId = src.CustomerID;
                            dest.TypeKey = (int)src.DeviceType;
                            dest.Condition = new CustomerConditionDto
                            {
                                CustomerId = src.CustomerID,
                                StateOfConviction = src.StateAbbreviation,
                                CountyOfConviction = src.County.Value,
                            };
                        });
                    // Same as the setup map above, plus a nested Vehicle built from the screen.
                    // The whole object is built in AfterMap, so any null wrapper throws.
                    cfg.CreateMap<IgnitionInterlockConvictionVehicleInfoVM, ConvictionVehicleInfoDto>()
                        .AfterMap((src, dest) =>
                        {
                            dest.CustomerId = src.CustomerID;
                            dest.TypeKey = (int)src.DeviceType;
                            dest.Condition = new CustomerConditionDto
                            {
                                CustomerId = src.CustomerID,
                                StateOfConviction = src.StateAbbreviation,
                                CountyOfConviction = src.County.Value,
                            };
                            // Only space characters are stripped from the VIN: "AB 12 CD" becomes
                            // "AB12CD", while tabs or dashes stay. A null VIN throws.
                            dest.Vehicle = new VehicleDto
                            {
                                Color = src.Color.Value,
                                LicensePlate = src.LicensePlate.Value,
                                VinNumber = src.VIN.Replace(" ", string.Empty),
                            };
                        });



                    // CustomerID is turned into text for the Referral. The screen's generic
                    // DisplayField1 and DisplayField2 carry the first and last name, and
                    // ReferralTypeID is unwrapped.
                    cfg.CreateMap<ReferralVM, Referral>()                       
                       .ForMember(dest => dest.CustomerId, opts => opts.MapFrom(src => src.CustomerID.ToString()))
                       .ForMember(dest => dest.FirstName, opts => opts.MapFrom(src => src.DisplayField1.Value))
                       .ForMember(dest => dest.LastName, opts => opts.MapFrom(src => src.DisplayField2.Value))
                       .ForMember(dest => dest.ReferralTypeId, opts => opts.MapFrom(src => src.ReferralTypeID.Value));

                    // Each (bytes, type) entry from the cell is copied into a new ContentList,
                    // keeping the same order. The tuple holds a reference to the same byte array,
                    // not a copy, and an empty DocumentList yields an empty list.
                    cfg.CreateMap<OnboardingDocumentsCellVM, CustomerDocument>().AfterMap((src, dest) =>
                        {
                            dest.ContentList = new System.Collections.Generic.List<System.ValueTuple<byte[], int>>();
                            foreach (var doc in src.DocumentList)
                            {
                                dest.ContentList.Add((doc.bytes, doc.type));
                            }
                        });

                    // A pending upload becomes a one-item ContentList. The document type is cast
                    // from the screen's enum to its numeric value.
                    cfg.CreateMap<DocumentsVM, CustomerDocument>().AfterMap((src, dest) => 
                    {
                        dest.ContentList = new System.Collections.Generic.List<System.ValueTuple<byte[], int>>();
                        dest.ContentList.Add((src.PendingDocument.Value, (int)src.PendingDocumentType));
                        dest.Description = src.DocumentDescription.Value;
                        dest.DisplayName = src.PendingDocumentName;
                        // DateSaved is stamped with the local clock at the moment of mapping, not
                        // taken from the screen.
                        dest.DateSaved = DateTime.Now;
                        dest.SavedBy = src.SavedBy;
                        dest.DocumentType = src.SelectedDocType.Value.Type;
                    });

                    // Flattens the nested Location into Latitude, Longitude and LocationAccuracy,
                    // and stores Result as its enum's numeric value. The Location chain sits in
                    // MapFrom expressions, so a null Location gives default coordinates rather
                    // than an exception.
                    cfg.CreateMap<CheckInTest, CheckInTestDto>()
                        .ForMember(dest => dest.VehicleProgramId, opts => opts.MapFrom(src => src.VehicleProgramId))
                        .ForMember(dest => dest.UTCCompletionTime, opts => opts.MapFrom(src => src.UTCCompletionTime))
                        .ForMember(dest => dest.LocalCompletionTime, opts => opts.MapFrom(src => src.LocalCompletionTime))
                        .ForMember(dest => dest.Latitude, opts => opts.MapFrom(src => src.Location.Latitude))
                        .ForMember(dest => dest.Longitude, opts => opts.MapFrom(src => src.Location.Longitude))
                        .ForMember(dest => dest.LocationAccuracy, opts => opts.MapFrom(src => src.Location.Accuracy))
                        .ForMember(dest => dest.KeyPhrase, opts => opts.MapFrom(src => src.KeyPhraseAttempted))
                        .ForMember(dest => dest.RecordedKeyPhrase, opts => opts.MapFrom(src => src.RecordedKeyPhrase))
                        .ForMember(dest => dest.BrAC, opts => opts.MapFrom(src => src.BrAC))
                        .ForMember(dest => dest.VideoObjectKey, opts => opts.MapFrom(src => src.VideoObjectKey))
                        .ForMember(dest => dest.Result, opts => opts.MapFrom(src => (int)src.Result))
                        .ForMember(dest => dest.LocalTimeZone, opts => opts.MapFrom(src => src.LocalTimeZone))
                        .ForMember(dest => dest.AppId, opts => opts.MapFrom(src => src.AppId))
                        .ForMember(dest => dest.AppBuild, opts => opts.MapFrom(src => src.AppBuild))
                        .ForMember(dest => dest.BracDeviceBatteryLevel, opts => opts.MapFrom(src => src.BracDeviceBatteryLevel))
                        .ForMember(dest => dest.BracDeviceFirmwareRevision, opts => opts.MapFrom(src => src.BracDeviceFirmwareRevision));

                    cfg.CreateMap<TestConfigDto, TestConfig>();

                    // The device token is sent as PushId; the other members map by name.
                    cfg.CreateMap<MobileDeviceRequest, MobileDeviceRequestDto>()
                        .ForMember(dest => dest.PushId, opts => opts.MapFrom(src => src.DeviceToken));

                    cfg.CreateMap<AmazonCognitoInfoDto, AmazonCognitoInfo>();

                    cfg.CreateMap<DeviceLedColorDto, DeviceLedColor>().ReverseMap();
                    cfg.CreateMap<TestSetupDto, TestSetup>().ReverseMap();

                    // The DTO carries the test type as a number, which is cast to TestType; a
                    // number with no named member still casts. Id becomes PendingTestId, and
                    // VehicleProgramId becomes AccountId.
                    cfg.CreateMap<TestWindowDto, TestWindow>()
                        .ForMember(dest => dest.TestType,
                            opts => opts.MapFrom(src => (TestType)src.TestType))
                        .ForMember(dest => dest.PendingTestId,
                            opts => opts.MapFrom(src => src.Id))
                        .ForMember(dest => dest.AccountId,
                            opts => opts.MapFrom(src => src.VehicleProgramId));

                    // The flat year, make, model and device type in the DTO are gathered into a
                    // new nested Vehicle. AccountId doubles as the vehicle's ProgramId.
                    cfg.CreateMap<AccountSummaryDto, AccountSummary>()
                        .AfterMap((src, dest) =>
                        {
                            dest.Vehicle = new Vehicle
                            {
                                ProgramId = src.AccountId,
                                Year = src.Year,
                                Make = src.Make,
                                Model = src.Model,
                                DeviceType = src.DeviceType
                            };
                        });
                    cfg.CreateMap<CaptureLoginInformation, CaptureLoginInformationDto>();
                    cfg.CreateMap<CaptureLoginInformationDto, CaptureLoginInformation>();
                    cfg.CreateMap<Locality, LocalityDto>();
                    cfg.CreateMap<LocalityDto, Locality>();

                    // CanSendEmail and CanSendSms become the screen's Email and Sms flags.
                    // ReverseMap also inverts these simple member-to-member MapFrom rules, so the
                    // flags flow back into an OptOutModel.
                    cfg.CreateMap<OptOutModel, CommunicationSubscriptionVM>()
                       .ForMember(dest => dest.Email, opts => opts.MapFrom(src => src.CanSendEmail))
                       .ForMember(dest => dest.Sms, opts => opts.MapFrom(src => src.CanSendSms))
                       .ReverseMap();

                    // A note's Created time becomes Date and NoteType becomes Type. The message
                    // text is written into the screen's existing Note wrapper after mapping.
                    cfg.CreateMap<CustomerNote, NoteVM>()
                       .ForMember(dest => dest.Date, opts => opts.MapFrom(src => src.Created))
                       .ForMember(dest => dest.Type, opts => opts.MapFrom(src => src.NoteType))
                       .AfterMap((src, dest) =>
                       {
                           dest.Note.Value = src.Message;
                       });



                    // Transactions and their items are inbound only and map by convention.
                    cfg.CreateMap<MonetaryTransactionDto, MonetaryTransaction>();
                    cfg.CreateMap<MonetaryTransactionItemDto, MonetaryTransactionItem>();

                    // Permission and firmware types convert both ways by convention.
                    cfg.CreateMap<PermissionsStatus, PermissionsStatusDto>().ReverseMap();
                    cfg.CreateMap<DeviceFirmware, DeviceFirmwareDto>().ReverseMap();
                    cfg.CreateMap<DeviceFirmwareCheckRequest, DeviceFirmwareCheckRequestDto>().ReverseMap();
                    cfg.CreateMap<DeviceFirmwareUpgrade, DeviceFirmwareUpgradeDto>().ReverseMap();

                    cfg.CreateMap<ReferralTypeDto, ReferralType>();

                    cfg.CreateMap<EventLogCreateRequest, EventLogCreateRequestDto>();
                    // The configuration parameter maps both ways, but the configuration itself is
                    // inbound only.
                    cfg.CreateMap<BareDeviceConfigurationDto, BareDeviceConfiguration>();
                    cfg.CreateMap<BareDeviceConfigurationParameterDto, BareDeviceConfigurationParameter>();
                    cfg.CreateMap<BareDeviceConfigurationParameter, BareDeviceConfigurationParameterDto>();
                    cfg.CreateMap<DeviceConfigurationRequest, DeviceConfigurationRequestDto>();

                    // Consumption events map both ways, while the create requests are outbound
                    // only.
                    cfg.CreateMap<ConsumptionEventDto, ConsumptionEvent>();
                    cfg.CreateMap<ConsumptionEvent, ConsumptionEventDto>();
                    cfg.CreateMap<ConsumptionWindowCreateRequest, ConsumptionWindowCreateRequestDto>();
                    cfg.CreateMap<ConsumptionEventCreateRequest, ConsumptionEventCreateRequestDto>();

                    cfg.CreateMap<ConsumptionWindow, ConsumptionWindowDto>();
                    cfg.CreateMap<ConsumptionWindowDto, ConsumptionWindow>();

                    // Ending a window reuses the update DTO; members map only where the names
                    // match.
                    cfg.CreateMap<ConsumptionWindowEndRequest, ConsumptionWindowUpdateRequestDto>();

                    cfg.CreateMap<AssociateDeviceRequest, AssociateDeviceRequestDto>();

                    // Units and their associations convert both ways.
                    cfg.CreateMap<Unit, UnitDto>().ReverseMap();
                    cfg.CreateMap<UnitAssociation, UnitAssociationDto>().ReverseMap();

                    cfg.CreateMap<DashboardDto, Dashboard>();
                    cfg.CreateMap<RegistrationInfoDto, RegistrationInfo>();
                    
                    cfg.CreateMap<ContaminationEventDto, ContaminationEvent>();
                    cfg.CreateMap<ContaminationEventCreateRequest, ContaminationEventCreateRequestDto>();

                    // Every member is spelled out even though the names match, so these ForMember
                    // rules give the same result as convention mapping.
                    cfg.CreateMap<WaterEventCreationRequest, WaterEventCreationRequestDto>()
                        .ForMember(dest => dest.AccountId, opts => 
                            opts.MapFrom(src => src.AccountId))
                        .ForMember(dest => dest.Notes, opts =>
                            opts.MapFrom(src => src.Notes))
                        .ForMember(dest => dest.Timestamp, opts =>
                            opts.MapFrom(src => src.Timestamp))
                        .ForMember(dest => dest.TimeZone, opts =>
                            opts.MapFrom(src => src.TimeZone))
                        .ForMember(dest => dest.Type, opts =>
                            opts.MapFrom(src => src.Type));

                    // Inbound water events, with the same member-for-member listing as the request
                    // map above.
                    cfg.CreateMap<WaterEventDto, WaterEvent>()
                        .ForMember(dest => dest.AccountId, opts => 
                            opts.MapFrom(src => src.AccountId))
                        .ForMember(dest => dest.Id, opts => 
                            opts.MapFrom(src => src.Id))
                        .ForMember(dest => dest.Notes, opts =>
                            opts.MapFrom(src => src.Notes))
                        .ForMember(dest => dest.Timestamp, opts =>
                            opts.MapFrom(src => src.Timestamp))
                        .ForMember(dest => dest.Type, opts =>
                            opts.MapFrom(src => src.Type));


                };
                // The static Mapper, which the Mapper.Map calls use, gets the same maps.
                global::AutoMapper.Mapper.Initialize(configure);
                // A second, independent configuration built from the same delegate. This instance
                // is the one cached and returned, while the static Mapper keeps its own copy of
                // the same maps.
                _mapper = new MapperConfiguration(configure).CreateMapper();
                // Cached only after both configurations have been built without throwing.
                return _mapper;
            }
        }

        #endregion
    }
}
