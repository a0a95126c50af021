using System;
using System.Collections;

using GalroRa.Modbus;

namespace ModbusRTUClient
{
    /// <summary>
    /// Register value types, in the order of the data type combo boxes and ProjectSettings.RegisterTypeNames.
    /// </summary>
    public enum RegDataType
    {
        Int16,
        UInt16,
        Int32,
        UInt32,
        Float,
        Double
    }

    /// <summary>
    /// Scaling equations, in the order of the equation combo box of FormAddRegister.
    /// </summary>
    public enum EquationTypes
    {
        EQUATION_TYPE_LINEAR,
        EQUATION_TYPE_QUADRATIC,
        EQUATION_TYPE_POLYNOMIAL
    }

    public class ScalingInfo
    {
        public EquationTypes equation_type;
        public float a;
        public float b;
        public float c;
        public float d;
    }

    public class RTURegister : ICloneable
    {
        public string Alias;
        public int Address;
        public RegDataType ValueType = RegDataType.UInt16;
        public int Decimals = 3;
        public string Units = "";
        /// <summary>
        /// Index into ProjectSettings.FloatByteOrders or DoubleByteOrders; -1 for 16-bit registers.
        /// </summary>
        public int ByteOrderFormat;
        public RadixOption HexValue;
        public bool LeadingZeroes;
        public string Group;
        public bool Enabled = true;
        /// <summary>
        /// Value text to the text shown instead.
        /// </summary>
        public Hashtable ValueMap;
        public ScalingInfo Scaling;

        public int BytesCount
        {
            get { return Helpers.GetBytesCount(ValueType); }
        }

        public string ShowName
        {
            get { return string.Format("{0}({1})", Alias, Address); }
        }

        public object Clone()
        {
            RTURegister r = (RTURegister)MemberwiseClone();

            if (ValueMap != null)
                r.ValueMap = (Hashtable)ValueMap.Clone();

            if (Scaling != null)
                r.Scaling = new ScalingInfo { equation_type = Scaling.equation_type, a = Scaling.a, b = Scaling.b, c = Scaling.c, d = Scaling.d };

            return r;
        }

        public override string ToString()
        {
            return ShowName;
        }
    }
}
