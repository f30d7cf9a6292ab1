/*
 * Prints the MAC address, USB device ID and BIOS version, each read through its own static lookup
 * method.
 */
using System;
using HardwareBiosID.nsBiosID;
using HardwareNetworkAdapter_MacID.nsNetworkAdapterID;
using HardwareUSBDeviceID.nsUSB_DeviceID;

Console.WriteLine("MAC address: " + NetworkAdapterID.GetNetworkAdapter_MAC_ID());
Console.WriteLine("USB device ID: " + USB_DeviceID.GetUSB_DeviceID());
Console.WriteLine("BIOS version: " + BiosID.GetBiosId());
