/*
 * Asks to buy the listed items, each given by id and price, for one vehicle program. It also
 * carries the payment method, challenge code, shipping address and a balance flag that defaults to
 * false.
 */
using System;
using System.Collections.Generic;

namespace Infrastructure.DTOs
{
    /// <summary>
    /// Buys items for an account.
    /// </summary>
    public class PurchaseItemRequestDto
    {
        public Guid VehicleProgramId { get; set; }
        public List<PurchaseItemBaseDto> PurchaseItemBases { get; set; }
        public string PaymentProviderPaymentMethodId { get; set; }
        public string ChallengeCode { get; set; }
        public AddressDto ShippingAddress { get; set; }
        public bool UseBalance { get; set; }
    }
}
