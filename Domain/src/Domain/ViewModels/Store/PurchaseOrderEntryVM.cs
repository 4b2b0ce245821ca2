/*
 * Presents one purchasable product in the store list. The constructor copies its name, price text
 * and description, builds an image URL from the configured base, and resolves a payment
 * repository. AddItemToShoppingCart hands the product to the ShoppingCartVM resolved from the IoC
 * container, and GetImageFromUrl downloads the product image bytes.
 */
using Domain.Models;
using Infrastructure;
using Infrastructure.Repositories;
using Mobile.Shared.Domain.ViewModels;
using Mobile.Shared.VelsaVio.Enums;
using VelsaVio.Interfaces;
using System;
using System.Threading.Tasks;
using Mobile.Shared.VelsaVio.IoC;
using Unity;

namespace Domain.ViewModels.Store
{ 
    public class PurchaseOrderEntryVM : ScreenViewModelBase
    {
        private PurchaseItem _item;
        protected IAppConfig _appConfig;
        protected PaymentRepository _paymentRepository;

        public string Name { get; private set; }
        public string Price { get; private set; }
        public string Description { get; private set; }
        public string ImageUrl { get; private set; }

        public PurchaseOrderEntryVM(PurchaseItem item) 
        {
            _item = item;

            Name = _item.Name;
            Price = _item.PriceDisplay;
            Description = item.Description;

            _appConfig = IocContainer.GetContainer().Resolve<IAppConfig>();
            // Plain string concatenation, with no separator added: the configured base must
            // already end where ImagePath begins.
            ImageUrl = _appConfig.ProductImageUrlBase + item.ImagePath;

            _paymentRepository = IocContainer.GetContainer().Resolve<PaymentRepository>();
        }

        /// <summary>
        /// The cart is resolved again on each call rather than held, so the item goes to whatever
        /// ShoppingCartVM the container returns at that moment.
        /// </summary>
        public void AddItemToShoppingCart()
        {
            var container = IocContainer.GetContainer();
            var shoppingCart = container.Resolve<ShoppingCartVM>();
            shoppingCart.AddItemToShoppingCart(_item);
        }

        /// <summary>
        /// Returns the response's Data as it stands, without checking whether the request
        /// succeeded.
        /// </summary>
        public async Task<byte[]> GetImageFromUrl()
        {
            var httpResponse = await _paymentRepository.GetProductImage(ImageUrl);
            return httpResponse.Data;
        }
    }
}
