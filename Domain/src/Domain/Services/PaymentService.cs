/*
 * Each public method sends one request to a repository with the authHeader value, maps the
 * returned DTOs to domain models through the static AutoMapper Mapper, and wraps the response code
 * and data in a DataServiceResponse or ServiceResponse. Every public method turns any exception
 * into an error response in its own catch. The three injected dependencies are set once in the
 * constructor and only read afterwards. For purchases, GetAvailablePurchaseItemsForAccount sorts
 * server items into typed lists. InflatePurchaseItems and GetUpfrontPaymentItem fill in item
 * details, ValidateChallengeCode checks a code, and PurchaseItems submits the order and marks app
 * feedback when the server reports success.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using AutoMapper;
using Domain.Models;
using Infrastructure;
using Infrastructure.DTOs;
using Infrastructure.Enums;
using Infrastructure.Network;
using Infrastructure.Repositories;
using Mobile.Shared.Domain.Services;
using VelsaVio.Interfaces;
using Realms;

namespace Domain.Services
{
    /// <summary>
    /// Wraps payment and account repository calls so that exceptions come back inside a response
    /// instead of being thrown to the caller.
    /// </summary>
    public class PaymentService : ServiceBase
    {
        /// <summary>
        /// Serves every payment call here; only the transaction lookup at the end uses the account
        /// repository instead.
        /// </summary>
        private readonly PaymentRepository _paymentRepository;
        /// <summary>
        /// Read only by GetTransactionsByVehicleProgramId.
        /// </summary>
        private readonly AccountRepository _accountRepository;
        /// <summary>
        /// Called only from PurchaseItems, once the server reports the purchase as successful.
        /// </summary>
        private readonly IAppFeedbackService _appFeedbackService;

        /// <summary>
        /// Nothing is null-checked here; a null dependency throws only when a method uses it, and
        /// that method's catch turns the throw into an error response.
        /// </summary>
        public PaymentService(
            PaymentRepository paymentRepository,
            AccountRepository accountRepository,
            IAppFeedbackService appFeedbackService)
        {
            _paymentRepository = paymentRepository;
            _accountRepository = accountRepository;
            _appFeedbackService = appFeedbackService;
        }

        public async Task<DataServiceResponse<List<PaymentMethod>>> GetPaymentMethods(Guid customerId)
        {
            try
            {
                // The response code is passed through even when it reports failure, and the data
                // is still mapped in that case.
                var response = await _paymentRepository.GetPaymentMethods(customerId, authHeader);
                var paymentMethodDtos = response.Data;

                return new DataServiceResponse<List<PaymentMethod>>(response.ResponseCode, Mapper.Map<List<PaymentMethod>>(paymentMethodDtos));
            }
            catch (Exception e)
            {
                return new DataServiceResponse<List<PaymentMethod>>(e);
            }
        }

        /// <summary>
        /// A null BillingAddress throws a NullReferenceException on the next line, which comes back
        /// as an error response.
        /// </summary>
        public async Task<DataServiceResponse<AddPaymentMethodResponse>> AddPaymentMethod(AddPaymentMethodRequest request)
        {
            try
            {
                // A null billing country is set to "us" on the caller's request object itself
                // before mapping.
                request.BillingAddress.Country = request.BillingAddress.Country ?? "us";
                // Mapping happens after the country default is set, so the DTO carries the
                // defaulted country.
                var addPaymentMethodRequestDto = Mapper.Map<AddPaymentMethodRequestDto>(request);

                var response = await _paymentRepository.AddPaymentMethod(addPaymentMethodRequestDto, authHeader);
                var addPaymentMethodResponseDto = response.Data;

                return new DataServiceResponse<AddPaymentMethodResponse>(response.ResponseCode, Mapper.Map<AddPaymentMethodResponse>(addPaymentMethodResponseDto));
            }
            catch (Exception e)
            {
                return new DataServiceResponse<AddPaymentMethodResponse>(e);
            }
        }

        /// <summary>
        /// Only the response code is returned; the repository's data, if any, is not read.
        /// </summary>
        public async Task<ServiceResponse> RemovePaymentMethod(Guid customerId, Guid paymentMethodId)
        {
            try
            {
                var response = await _paymentRepository.RemovePaymentMethod(customerId, paymentMethodId, authHeader);

                return new ServiceResponse(response.ResponseCode);
            }
            catch (Exception ex)
            {
                return new ServiceResponse(ex);
            }
        }

        /// <summary>
        /// The service name says "MostRecent" but it calls the repository's
        /// GetRecentPaymentSummary; both take the vehicle program id.
        /// </summary>
        public async Task<DataServiceResponse<PaymentSummary>> GetMostRecentPaymentSummary(Guid vehicleProgramId)
        {
            try
            {
                var response = await _paymentRepository.GetRecentPaymentSummary(vehicleProgramId, authHeader);
                var paymentSummaryDto = response.Data;

                return new DataServiceResponse<PaymentSummary>(response.ResponseCode,
                    Mapper.Map<PaymentSummary>(paymentSummaryDto));
            }
            catch (Exception ex)
            {
                return new DataServiceResponse<PaymentSummary>(ex);
            }
        }

        #region Purchase Items

        /// <summary>
        /// On failure or exception the result is always an empty AvailablePurchaseItems, never
        /// null, so callers can read its lists directly.
        /// </summary>
        public async Task<DataServiceResponse<AvailablePurchaseItems>> GetAvailablePurchaseItemsForAccount(Guid vehicleProgramId, bool getAutopayPrice = false)
        {
            try
            {
                // These settings go only to this repository call and ask for retries with a silent
                // error flow. The same block is repeated in GetPhysicalItemsForAccount.
                var networkSettings = new NetworkRequestSettings
                {
                    AllowRetries = true,
                    ErrorFlow = NetworkRequestErrorFlow.Silent,
                    ErrorMessage = Resource.ErrorOccurredContactCustomerService
                };

                // getAutopayPrice is forwarded unchanged; the sorting below does not depend on it.
                var response = await _paymentRepository
                    .GetAvailableProductItemsForAccount(vehicleProgramId, authHeader, networkSettings, getAutopayPrice);

                // Created before the success check so that the failure path can return it with its
                // empty lists.
                var availablePurchaseItems = new AvailablePurchaseItems();
                
                // A failed response keeps its response code but carries empty lists.
                if (!response.Success)
                    return new DataServiceResponse<AvailablePurchaseItems>(response.ResponseCode, availablePurchaseItems);

                // A null Data on a successful response makes the foreach throw, and the catch then
                // returns an empty AvailablePurchaseItems.
                var purchaseItemsDtos = response.Data;

                // There are five buckets, one per target list; partial and full balance items
                // share the balance bucket.
                var extensionPurchaseItemsDtos = new List<PurchaseItemDto>();
                var codePurchaseItemsDtos = new List<PurchaseItemDto>();
                var violationLockoutResetItemsDtos = new List<PurchaseItemDto>();
                var balancePurchaseItemsDtos = new List<PurchaseItemDto>();
                var physicalPurchaseItemsDtos = new List<PurchaseItemDto>();

                // Items whose purchase type matches none of these branches are dropped.
                foreach (var item in purchaseItemsDtos)
                {
                    // The branches are checked in order and each item goes into at most one list.
                    if (item.PurchaseType == PurchaseType.TimeExtension)
                        extensionPurchaseItemsDtos.Add(item);
                    else if (item.PurchaseType == PurchaseType.UnlockCode)
                        codePurchaseItemsDtos.Add(item);
                    else if (item.PurchaseType == PurchaseType.ViolationLockoutReset)
                        violationLockoutResetItemsDtos.Add(item);
                    else if (item.PurchaseType == PurchaseType.PartialBalance || item.PurchaseType == PurchaseType.FullBalance)
                        balancePurchaseItemsDtos.Add(item);
                    else if (item.PurchaseType == PurchaseType.PhysicalItem)
                        physicalPurchaseItemsDtos.Add(item);
                }

                // Sorts by interval descending, then by numeral ascending; an item with no
                // TimeInterval value throws here and ends in the empty-result catch.
                extensionPurchaseItemsDtos = extensionPurchaseItemsDtos
                    .OrderByDescending(x => (int)x.TimeInterval.Value)
                    .ThenBy(x => x.TimeNumeral)
                    .ToList();

                // Codes use the same ordering as extensions. For example, an item whose interval
                // casts to 3 comes before one that casts to 1, and two items with the same
                // interval order by TimeNumeral, so 1 comes before 6.
                codePurchaseItemsDtos = codePurchaseItemsDtos
                    .OrderByDescending(x => (int)x.TimeInterval.Value)
                    .ThenBy(x => x.TimeNumeral)
                    .ToList();

                // A "None" extension choice is always put first, after sorting, so that it stays
                // at the top of the list whatever the server sends.
                extensionPurchaseItemsDtos.Insert(0, new PurchaseItemDto
                {
                    TimeInterval = TimeInterval.None,
                    Description = Resource.None,
                    PurchaseType = PurchaseType.TimeExtension
                });

                // Each bucket is mapped separately, so the order set above and the leading "None"
                // entry are kept in the extensions list. Codes get no such entry.
                availablePurchaseItems.extensions.AddRange(Mapper.Map<List<PurchaseItem>>(extensionPurchaseItemsDtos));
                availablePurchaseItems.codes.AddRange(Mapper.Map<List<PurchaseItem>>(codePurchaseItemsDtos));
                availablePurchaseItems.violationLockoutResets.AddRange(Mapper.Map<List<PurchaseItem>>(violationLockoutResetItemsDtos));
                availablePurchaseItems.balances.AddRange(Mapper.Map<List<PurchaseItem>>(balancePurchaseItemsDtos));
                availablePurchaseItems.physicalItems.AddRange(Mapper.Map<List<PurchaseItem>>(physicalPurchaseItemsDtos));

                // Reached only on success, with the server's response code.
                return new DataServiceResponse<AvailablePurchaseItems>(response.ResponseCode, availablePurchaseItems);
            }
            catch (Exception e)
            {
                // Unlike the other methods' catches, this one sets Data so that callers still
                // receive the empty lists.
                return new DataServiceResponse<AvailablePurchaseItems>(e){ Data = new AvailablePurchaseItems() };
            }
        }

        /// <summary>
        /// Unlike GetAvailablePurchaseItemsForAccount, this does not check Success and does not
        /// sort; it maps whatever Data the response holds.
        /// </summary>
        public async Task<DataServiceResponse<List<PurchaseItem>>> GetPhysicalItemsForAccount(Guid vehicleProgramId)
        {
            try
            {
                var networkSettings = new NetworkRequestSettings
                {
                    AllowRetries = true,
                    ErrorFlow = NetworkRequestErrorFlow.Silent,
                    ErrorMessage = Resource.ErrorOccurredContactCustomerService
                };

                var response = await _paymentRepository
                    .GetPhysicalItemsForAccount(vehicleProgramId, authHeader, networkSettings);

                var purchaseItemsDtos = response.Data;

                return new DataServiceResponse<List<PurchaseItem>>(response.ResponseCode, Mapper.Map<List<PurchaseItem>>(purchaseItemsDtos));
            }
            catch (Exception e)
            {
                return new DataServiceResponse<List<PurchaseItem>>(e);
            }
        }

        /// <summary>
        /// The repository result is handed straight to the one-argument response constructor, with
        /// no mapping and no response code read here.
        /// </summary>
        public async Task<DataServiceResponse<byte[]>> GetProductImage(string imagePath)
        {
            try
            {
                return new DataServiceResponse<byte[]>(await _paymentRepository.GetProductImage(imagePath));
            }
            catch (Exception e)
            {
                return new DataServiceResponse<byte[]>(e);
            }
        }

        /// <summary>
        /// The receipt number is returned only on success; a failed purchase returns its response
        /// code with null data.
        /// </summary>
        public async Task<DataServiceResponse<string>> PurchaseItems(Guid customerId, Guid vehicleProgramId,
            IEnumerable<PurchaseItemBaseDto> purchaseItems, Guid? paymentMethodId, string challengeCode, AddressDto shippingAddress = null, bool useBalance = false)
        {
            try
            {
                // ToList runs the caller's sequence once; a null sequence throws here and comes
                // back as an error response. A null paymentMethodId becomes a null provider id
                // string.
                var purchaseItemRequestDto = new PurchaseItemRequestDto
                {
                    ChallengeCode = challengeCode,
                    PurchaseItemBases = purchaseItems.ToList(),
                    VehicleProgramId = vehicleProgramId,
                    PaymentProviderPaymentMethodId = paymentMethodId?.ToString(),
                    ShippingAddress = shippingAddress,
                    UseBalance = useBalance
                };

                // No response is built from the code alone here; the success check below decides
                // between returning null data and marking feedback.
                var response = await _paymentRepository.PurchaseItems(purchaseItemRequestDto, authHeader);

                if (!response.Success)
                    return new DataServiceResponse<string>(response.ResponseCode, null);

                // Feedback is marked only after a purchase the server reports as successful.
                _appFeedbackService.MarkPayment();

                // Data is the server's receipt number as a string.
                var serverReceiptNumber = response.Data;

                return new DataServiceResponse<string>(response.ResponseCode, serverReceiptNumber);
            }
            catch (Exception e)
            {
                return new DataServiceResponse<string>(e);
            }
        }

        /// <summary>
        /// The numeral and interval are forwarded as given; the date is computed by the repository,
        /// and a null date passes through in the DateTime? result.
        /// </summary>
        public async Task<DataServiceResponse<DateTime?>> CalculateNextLockoutDate(Guid vehicleProgramId, int timeNumeral, TimeInterval timeInterval)
        {
            try
            {
                return new DataServiceResponse<DateTime?>(
                    await _paymentRepository.CalculateNextLockoutDate(vehicleProgramId, timeNumeral, timeInterval, authHeader)
                );
            }
            catch (Exception e)
            {
                return new DataServiceResponse<DateTime?>(e);
            }
        }

        /// <summary>
        /// This differs from GetCustomerBalance only in the repository method it calls; both take a
        /// vehicle program id.
        /// </summary>
        public async Task<DataServiceResponse<decimal>> GetAccountBalance(Guid vehicleProgramId)
        {
            try
            {
                return new DataServiceResponse<decimal>(
                    await _paymentRepository.GetAccountBalance(vehicleProgramId, authHeader)
                );
            }
            catch (Exception e)
            {
                return new DataServiceResponse<decimal>(e);
            }
        }

        /// <summary>
        /// The parameter is a vehicle program id, even though the method and the repository call
        /// are named for the customer.
        /// </summary>
        public async Task<DataServiceResponse<decimal>> GetCustomerBalance(Guid vehicleProgramId)
        {
            try
            {
                return new DataServiceResponse<decimal>(
                    await _paymentRepository.GetCustomerBalance(vehicleProgramId, authHeader)
                );
            }
            catch (Exception e)
            {
                return new DataServiceResponse<decimal>(e);
            }
        }

        /// <summary>
        /// A null item list returns success with null data, without a network call.
        /// </summary>
        public async Task<DataServiceResponse<List<PurchaseItem>>> InflatePurchaseItems(Guid vehicleProgramId, IEnumerable<PurchaseItem> purchaseItems,
            bool getAutopayPrice = false)
        {
            try
            {
                // Checked before any mapping, so a null list makes no repository call.
                if (purchaseItems == null)
                    return new DataServiceResponse<List<PurchaseItem>>(ApiExceptionCode.Success, null);

                // Select is lazy, so each item is mapped only when the repository enumerates the
                // sequence. A mapping exception therefore surfaces from inside this call and still
                // reaches the catch.
                var response = await _paymentRepository.InflatePurchaseItems(vehicleProgramId, 
                    purchaseItems.Select(p => Mapper.Map<PurchaseItemDto>(p)),
                    authHeader, getAutopayPrice);
                var purchaseItemDtos = response.Data;

                // A failure is turned into an exception so the caller gets the product-load error
                // message through the catch, not the bare response code.
                if (!response.Success)
                    throw new ApplicationException(Resource.ProductLoadFailure);

                // Mapping is done item by item into a new list; a null Data on a successful
                // response throws here and becomes an error response.
                return new DataServiceResponse<List<PurchaseItem>>(response.ResponseCode,
                    purchaseItemDtos.Select(dto => Mapper.Map<PurchaseItem>(dto)).ToList());
            }
            catch (Exception e)
            {
                return new DataServiceResponse<List<PurchaseItem>>(e);
            }
        }

        /// <summary>
        /// Returns fixed text; the awaited completed task only lets the method stay async.
        /// </summary>
        public async Task<DataServiceResponse<List<(int, string)>>> GetUnlockCodeInstructions()
        {
            try
            {
                // Each tuple pairs a step number with its instruction text, and the steps are
                // added in display order 1, 2, 3.
                var instructions = new List<(int, string)>();
                // Awaiting an already completed task adds no real wait.
                await Task.FromResult(false);
                instructions.Add((1, "Turn the Key to the ON position. The display will read LOCKOUT."));
                instructions.Add((2, "Using the keypad on your device, press the pound key (#) and then the number zero(0). The display will now read, \"Enter Code\""));
                instructions.Add((3, "Enter the code below then press the pound key (#). The display should now read \"UNLOCK.\""));

                // Always reports Success, since nothing above calls out or can fail in normal use.
                return new DataServiceResponse<List<(int, string)>>(ApiExceptionCode.Success, instructions);
            }
            catch (Exception e)
            {
                return new DataServiceResponse<List<(int, string)>>(e);
            }
        }

        /// <summary>
        /// A failed response is thrown with its code so that the error response is built in the
        /// catch.
        /// </summary>
        public async Task<DataServiceResponse<PurchaseItem>> GetUpfrontPaymentItem(Guid accountId, Guid storeId)
        {
            try
            {
                // Data is read before the success check, but it is used only on the success path.
                var response = await _paymentRepository.GetUpfrontPaymentItem(accountId, storeId, authHeader);
                var resultDto = response.Data;

                // The failure code travels inside the exception, so the error response is built by
                // the catch, not from the code directly.
                if (!response.Success)
                    throw new ServiceResponseException(response.ResponseCode);

                return new DataServiceResponse<PurchaseItem>(response.ResponseCode,
                    Mapper.Map<PurchaseItem>(resultDto));
            }
            catch (Exception e)
            {
                return new DataServiceResponse<PurchaseItem>(e);
            }
        }

        public async Task<DataServiceResponse<bool>> ValidateChallengeCode(string challengeCode, Guid purchaseItemId)
        {
            try
            {
                // Only a challenge code and an item id are sent; no customer or vehicle program id
                // is part of this check.
                var response = await _paymentRepository.ValidateChallengeCode(challengeCode, purchaseItemId, authHeader);
                // Reading Value throws when the server sends no result, and that becomes an error
                // response.
                var result = response.Data.Value;

                // On success the unwrapped bool goes out with the server's response code.
                return new DataServiceResponse<bool>(response.ResponseCode, result);
            }
            catch (Exception e)
            {
                return new DataServiceResponse<bool>(e);
            }
        }

        #endregion
        #region Transactions

        public async Task<DataServiceResponse<List<MonetaryTransaction>>> GetTransactionsByVehicleProgramId(Guid vehicleProgramId)
        {
            try
            {
                // This is the only call in this service that goes to the account repository, not
                // the payment repository.
                var response = await _accountRepository.GetTransactionsByVehicleProgramId(vehicleProgramId, authHeader);
                var resultDtos = response.Data;

                // The DTOs are mapped to an IEnumerable and then copied into a List to match the
                // declared return type.
                return new DataServiceResponse<List<MonetaryTransaction>>(response.ResponseCode,
                    Mapper.Map<IEnumerable<MonetaryTransaction>>(resultDtos).ToList());
            }
            catch (Exception e)
            {
                return new DataServiceResponse<List<MonetaryTransaction>>(e);
            }
        }

        #endregion
    }
}
