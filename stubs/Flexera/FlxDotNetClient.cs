// Stand-in for the FlxDotNetClient licensing library (not available here): only the members
// FlexeraLicensingService calls. It holds no trusted identity and no licence source, so every
// licence file is refused: reading one always throws.
using System;
using System.Collections.Generic;

namespace FlxDotNetClient
{
    public enum HostIdEnum
    {
        ETHERNET
    }

    public static class LicensingFactory
    {
        public static Licensing GetLicensing(byte[] identityData)
        {
            return new Licensing();
        }
    }

    public class Licensing : IDisposable
    {
        public LicenseManager LicenseManager { get; } = new LicenseManager();

        public void Dispose()
        {
        }
    }

    public class LicenseManager
    {
        public bool VMDetectionEnabled { get; set; }

        public CapabilityResponse GetResponseDetails(byte[] fileContents)
        {
            throw new InvalidOperationException("Licence refused: no licence can be verified by this stand-in.");
        }
    }

    public class CapabilityResponse
    {
        public Dictionary<HostIdEnum, List<string>> HostIds { get; set; }
        public List<Feature> FeatureCollection { get; set; }
    }

    public class Feature
    {
        public string Name { get; set; }
        public long Count { get; set; }
    }
}
