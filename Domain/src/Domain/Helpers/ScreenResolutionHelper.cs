/*
 * Maps an aspect-ratio option to a fixed pixel size, both 1280 wide: 960 high for 4:3 and 720 high
 * for 16:9.
 */
using System.Collections.Generic;
using System.Drawing;

namespace Domain.Helpers
{
    public static class ScreenResolutionHelper
    {
        public enum ResolutionsTypes
        {
            _4_3, _16_9
        }

        public static Size GetResolution(ResolutionsTypes res)
        {
            var result = Resolutions[res];
            return result;
        }

        /// <summary>
        /// The getter builds a new dictionary on each access, so callers cannot change the stored
        /// sizes. An enum value without an entry throws KeyNotFoundException in GetResolution.
        /// </summary>
        private static Dictionary<ResolutionsTypes, Size> Resolutions { get => 
                new Dictionary<ResolutionsTypes, Size>(){
                    { ResolutionsTypes._4_3, new Size(1280, 960) },
                    { ResolutionsTypes._16_9, new Size(1280, 720) }
                };
        }
    }

}
