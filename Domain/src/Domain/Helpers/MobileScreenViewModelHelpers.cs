/*
 * Reflection helpers that collect a view model's ValidatedProperty members, reset them all to
 * valid, or validate them all and report whether every one passed.
 */
using Domain.Properties;
using Mobile.Shared.Domain.ViewModels;
using VelsaVio.Helpers;
using System.Collections.Generic;
using System.Linq;

namespace Domain.Helpers
{
    public static class MobileScreenViewModelHelpers
    {
        /// <summary>
        /// Reads every public property whose type is ValidatedProperty or derived from it. ToArray
        /// fixes the list, so later passes reuse the same objects without repeating the reflection.
        /// </summary>
        public static IEnumerable<ValidatedProperty> GetValidatedProperties(this ScreenViewModelBase vm)
            => vm.GetType().GetProperties()
                .Where(p => typeof(ValidatedProperty).IsAssignableFrom(p.PropertyType))
                .Select(p => (ValidatedProperty)p.GetValue(vm)).ToArray();

        public static void SetupProperties(this IEnumerable<ValidatedProperty> validatedProperties)
            => validatedProperties.ForEach(p => p.IsValid = true);

        public static bool RunValidation(this IEnumerable<ValidatedProperty> validatedProperties)
        {
            // All properties are validated before the result is read, so each one's IsValid is
            // refreshed instead of stopping at the first failure.
            validatedProperties.ForEach(p => p.RunValidation());
            return validatedProperties.All(p => p.IsValid);
        }
    }
}
