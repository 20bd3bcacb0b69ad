// Stand-in for DirectShowLib's device enumeration (DsDevice, FilterCategory): DirectShow is a
// Windows device API. The video input category holds one stand-in camera, whose frames
// Camera.Capture draws; every other category is empty.
using System;

namespace DirectShowLib
{
    /// <summary>Device categories a caller may enumerate.</summary>
    public static class FilterCategory
    {
        public static readonly Guid VideoInputDevice = new Guid("860BB310-5D01-11D0-BD3B-00A0C911CE86");
    }

    /// <summary>A capture device of a category, by its friendly name.</summary>
    public class DsDevice
    {
        public string Name { get; private set; }

        private DsDevice(string name)
        {
            Name = name;
        }

        public static DsDevice[] GetDevicesOfCat(Guid category)
        {
            if (category == FilterCategory.VideoInputDevice)
                return new DsDevice[] { new DsDevice("Stand-in Camera") };
            return new DsDevice[0];
        }
    }
}
