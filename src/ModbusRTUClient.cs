/*
 * Declares two field-only data classes with no behaviour: one holds a register address with a
 * radix, a text value and an auto-write flag, the other a start address, register count, value
 * type and byte-order setting.
 */
using System;
using System.IO.Ports;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using System.Xml.XPath;

using Microsoft.Win32;
using Newtonsoft.Json;

using GalroRa.Modbus;



namespace ModbusRTUClient
{
    public class PredefinedValue
    {
        public int           Address;
        public GalroRa.Modbus.RadixOption Radix;
        public string        Value;
        public bool          autoWrite;
    }

    public class QuickReadGroup
    {
        public int    StartAddress;
        public int    RegisterNumber;
        public RegDataType    ValueType;
        public int    ByteOrderFormat;
    }
}
