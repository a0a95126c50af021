using System;
using System.Collections.Generic;

using GalroRa.Modbus;

namespace ModbusRTUClient
{
    public class ModbusAgent
    {
        public float ReadRegister(int address, FloatValueFormat format) { throw new NotImplementedException(); }
        public int? ReadRegister(int address) { throw new NotImplementedException(); }
        public List<int?> ReadBatchRegisters(int address, int count) { throw new NotImplementedException(); }
    }
}
