/*
 * Checks the three ID lookups against machine.json, the repository file that the searcher stub
 * reads through WMI_REPOSITORY. The last test clears that variable and expects every lookup to
 * return null.
 */
using System;
using HardwareBiosID.nsBiosID;
using HardwareNetworkAdapter_MacID.nsNetworkAdapterID;
using HardwareUSBDeviceID.nsUSB_DeviceID;
using Xunit;

namespace Tests
{
    public class HardwareIDTests
    {
        public HardwareIDTests()
        {
            // xUnit builds a new instance for each test, so this restores the path even after the
            // test that clears it.
            Environment.SetEnvironmentVariable("WMI_REPOSITORY", "machine.json");
        }

        [Fact]
        public void MacIdIsTheLast3ComAdapters()
        {
            Assert.Equal("00:10:4B:00:00:03", NetworkAdapterID.GetNetworkAdapter_MAC_ID());
        }

        [Fact]
        public void UsbDeviceIdIsTheKingstonDrives()
        {
            Assert.Equal(@"USBSTOR\KINGSTON\1", USB_DeviceID.GetUSB_DeviceID());
        }

        [Fact]
        public void BiosIdIsTheBiosVersion()
        {
            Assert.Equal("1.07", BiosID.GetBiosId());
        }

        [Fact]
        public void AllAreNullWithoutRepository()
        {
            Environment.SetEnvironmentVariable("WMI_REPOSITORY", null);
            Assert.Null(NetworkAdapterID.GetNetworkAdapter_MAC_ID());
            Assert.Null(USB_DeviceID.GetUSB_DeviceID());
            Assert.Null(BiosID.GetBiosId());
        }
    }
}
