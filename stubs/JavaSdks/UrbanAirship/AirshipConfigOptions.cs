// Stand-in for the Java side of the push SDK's com.urbanairship.AirshipConfigOptions and its Builder:
// applyDefaultProperties() reads the app's airshipconfig.properties (productionAppKey,
// developmentAppKey, inProduction) when the app ships one; build() picks the key in force.
using System;
using System.Collections.Generic;
using System.IO;
using Java.Interop;

namespace JavaSdks.UrbanAirship
{
    [JavaClass("com/urbanairship/AirshipConfigOptions")]
    public class AirshipConfigOptions
    {
        public AirshipConfigOptions(string appKey, bool inProduction)
        {
            this.appKey = appKey;
            this.inProduction = inProduction;
        }

        public readonly string appKey;
        public readonly bool inProduction;

        [JavaClass("com/urbanairship/AirshipConfigOptions$Builder")]
        public class Builder
        {
            const string PropertiesFile = "airshipconfig.properties";
            string productionAppKey, developmentAppKey;
            bool inProduction;

            /// <summary>
            /// The context argument is ignored here: this stub looks for the properties file in the
            /// program's base directory, the current directory and an Assets folder under each,
            /// whereas the Airship SDK reads it from the app's assets through the given context.
            /// </summary>
            public Builder applyDefaultProperties(object context)
            {
                foreach (var dir in new[] { AppContext.BaseDirectory, Path.Combine(AppContext.BaseDirectory, "Assets"), Directory.GetCurrentDirectory(), Path.Combine(Directory.GetCurrentDirectory(), "Assets") }) {
                    var path = Path.Combine(dir, PropertiesFile);
                    if (File.Exists(path)) {
                        Apply(File.ReadAllLines(path));
                        break;
                    }
                }
                return this;
            }

            void Apply(IEnumerable<string> lines)
            {
                foreach (var line in lines) {
                    var i = line.IndexOf('=');
                    if (line.TrimStart().StartsWith("#") || i < 0)
                        continue;
                    var value = line.Substring(i + 1).Trim();
                    switch (line.Substring(0, i).Trim()) {
                    case "productionAppKey": productionAppKey = value; break;
                    case "developmentAppKey": developmentAppKey = value; break;
                    case "inProduction": inProduction = bool.TryParse(value, out var b) && b; break;
                    }
                }
            }

            public Builder setInProduction(bool inProduction)
            {
                this.inProduction = inProduction;
                return this;
            }

            public AirshipConfigOptions build() => new AirshipConfigOptions(inProduction ? productionAppKey : developmentAppKey, inProduction);
        }
    }
}
