/*
 * Holds one client project's settings (connection options, the register list with display and
 * scaling options, register groups, colour maps, log paths, quick-read registers and predefined
 * write values) and moves them to and from an XML file. SetDefault replaces every field and
 * collection, then takes a snapshot of the serialized XML. LoadConfiguration parses a file into
 * the existing collections and takes a new snapshot. SaveConfiguration writes the output of
 * Configs2XML to disk. IsConfigChanged serializes again and compares the result with the last
 * snapshot, so change detection only covers what Configs2XML writes. A ConfigFilePath of
 * "[Defaults]" resolves to default.rtu in Program.UserDataFolder for both loading and saving.
 */
using System;
using System.Collections;
using System.Linq;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Drawing;
using System.Xml.Linq;
using System.Windows.Forms;

using GalroRa.Modbus;

namespace ModbusRTUClient
{
  public class ProjectSettings
  {
    /// <summary>
    /// Labels for the four byte-order choices of 32-bit values. GetByteOrderText indexes this array
    /// with a register's ByteOrderFormat, so entry positions must match the numbers stored in
    /// config files.
    /// </summary>
    public static string[] FloatByteOrders = new string[]
    {
      "Default",
      "Byte Swap",
      "Word Swap",
      "Byte & Word Swap"
    };

    /// <summary>
    /// Eight labels: indexes 0 to 3 are Direct Order and 4 to 7 are Reverse Order, each with the
    /// same four swap variants as FloatByteOrders. For example, index 6 is "Reverse Order :: Word
    /// Swap".
    /// </summary>
    public static string[] DoubleByteOrders = new string[]
    {
      "Direct Order",
      "Direct Order :: Byte Swap",
      "Direct Order :: Word Swap",
      "Direct Order :: Byte & Word Swap",

      "Reverse Order",
      "Reverse Order :: Byte Swap",
      "Reverse Order :: Word Swap",
      "Reverse Order :: Byte & Word Swap"
    };

    public static string[] RegisterTypeNames = new string[]
    {
      "Signed Integer (16-bit)",
      "Unsigned Integer (16-bit)",
      "Signed Integer (32-bit)",
      "Unsigned Integer (32-bit)",
      "Floating Point (32-bit)",
      "Double (64-bit)"
    };

    /// <summary>
    /// Holds RTURegister objects as untyped entries. FindRegister, getEnableRegistors and the loops
    /// in Configs2XML and LoadConfiguration cast each entry back to RTURegister.
    /// </summary>
    private ArrayList _Registers;
    private ConnectionSettings _Settings;

    private string _ConfigFilePath;

    /// <summary>
    /// Serialized snapshot taken at the end of SetDefault and LoadConfiguration and during
    /// SaveConfiguration. IsConfigChanged compares fresh output against this string.
    /// </summary>
    private string _ConfigXml;
    /// <summary>
    /// Starts as just "Default". Loading adds names from the Groups element and from each
    /// register's Group, and IndexOf checks keep out duplicates.
    /// </summary>
    private List<string> _RegisterGroups;

    private Font _MainFont;
 
    public List<PredefinedValue> PredefinedValues;

    public List<RTURegister> QuickReadRegisters;

    public List<string> StoredDeviceAddresses;

    public int RegisterAddressBase;
    public bool RegisterAddress6Digits;

	/// <summary>
	/// Color.FromName returns a colour that is not a known colour when the name is unrecognized,
	/// and only then is a hex parse tried. "Red" returns the known colour, while "ff008000" parses
	/// to ARGB 0xFF008000 (a negative int, which FromArgb accepts). A string that is neither stays
	/// the unknown colour FromName produced.
	/// </summary>
	private static Color ColorFromName(string name)
	{
	    int argb;
	    Color color = Color.FromName(name);
	    if (!color.IsKnownColor && int.TryParse(name, System.Globalization.NumberStyles.HexNumber, null, out argb))
	        color = Color.FromArgb(argb);
	    return color;
	}

	/// <summary>
	/// Int32, UInt32 and Float share the four-entry table, and Double uses the eight-entry table.
	/// Any other type returns an empty string. byteOrderIndex is not range-checked, so index 4 with
	/// Float throws IndexOutOfRangeException.
	/// </summary>
	public static string GetByteOrderText(RegDataType dataType, int byteOrderIndex)
	{
	    if(dataType == RegDataType.Float || dataType == RegDataType.Int32 || dataType == RegDataType.UInt32)
 {
		return FloatByteOrders[byteOrderIndex];
		}
		else if(dataType == RegDataType.Double)
		{
		return DoubleByteOrders[byteOrderIndex];
		}
		return "";
	}
	  
	/// <summary>
	/// Evaluated on every read: true whenever the license key check returns false.
	/// </summary>
	public static bool IsDemoMode
		{
		get{	
			return MBLicense.LicenseUtils.CheckLicenseKey() == false;
		}
	}

	public static string SerialNumber
	{
		get
		{
		    return MBLicense.LicenseUtils.SerialNumber;
		}
	}
	public bool EnableLoggingToFile { get; set; }
	public string LogFilePath { get; set; }
	public int LogPeriod { get; set; }
    public bool EnableLoggingMsgToFile { get; set; }
    public string MsgFilePath { get; set; }

    public bool CommunicationLogOn { get; set; } // Log enabled
    public bool CommunicationLogPause { get; set; } // Just pause log

	/// <summary>
	/// Both tables map a string to a boxed Color. Groups are keyed by group name, and registers by
	/// the "alias(address)" text that GetRegisterColor builds.
	/// </summary>
	public Hashtable GroupColorMap { get; set; }
	public Hashtable RegisterColorMap { get; set; }

	/// <summary>
	/// Saved together with SortOrder, which is stored as the text "ASC" or "DESC".
	/// </summary>
	public int SortColumn { get; set; }
	public bool SortAscending { get; set; }

	public static int DemoMode_Max_Registers = 5;


	public string QuickReadValueslogFilePath { get; set; }
	public string QuickReadRequestlogFilePath { get; set; }
	public int QuickReadInterval { get; set; } //in milliseconds

	/// <summary>
	/// Serialized inside the Groups element rather than in Options. It defaults to an empty string.
	/// </summary>
	public string LastGroup { get; set; }
	
    public ProjectSettings()
    {
      SetDefault();
    }
    
    /// <summary>
    /// Replaces every collection with a new instance instead of clearing it, so a caller holding an
    /// old list keeps the old contents. The snapshot at the end makes a fresh project report
    /// IsConfigChanged as false until something is edited.
    /// </summary>
    public void SetDefault()
    {
      // Marker value that SaveConfiguration and LoadConfiguration both turn into the default.rtu
      // path.
      _ConfigFilePath = "[Defaults]";

		_Settings = new ConnectionSettings();
		_Registers = new System.Collections.ArrayList();
    
      	_RegisterGroups = new List<string>(new string[] { "Default" });
		_MainFont = new Font("Arial", 10);

      	// These paths are built by plain concatenation with a backslash onto
      	// Program.UserDataFolder.
      	EnableLoggingToFile = false;
      	LogFilePath = Program.UserDataFolder + "\\default.rtulog";
      	LogPeriod = 10;

      	EnableLoggingMsgToFile = false;
      	MsgFilePath = Program.UserDataFolder + "\\mb_proto_msg.log";

      	CommunicationLogOn = true;
      	CommunicationLogPause = false;

      	GroupColorMap = new Hashtable();
      	RegisterColorMap = new Hashtable();
		LastGroup = "";
      
      	StoredDeviceAddresses = new List<string>();

      	// Starting value for the sort column, written to and read from the SortColumn element.
      	SortColumn = -1;
      	SortAscending = true;

      	RegisterAddressBase = 1;
      	RegisterAddress6Digits = false;
	  
		PredefinedValues = new List<PredefinedValue>();

      	QuickReadRegisters = new List<RTURegister>();

      	QuickReadValueslogFilePath = Program.UserDataFolder + "\\values_log.csv";
      	QuickReadRequestlogFilePath = Program.UserDataFolder + "\\request_log.txt";

      	QuickReadInterval = 1000;

      // Taken last, after every field is set, so the snapshot matches what IsConfigChanged will
      // produce until the first edit.
      _ConfigXml = Configs2XML();
    }
    
    /// <summary>
    /// FileMode.Create truncates an existing file or creates a new one. Missing folders or access
    /// errors surface as exceptions from the FileStream constructor.
    /// </summary>
    public void SaveConfiguration()
    {
	  string path = _ConfigFilePath;
	  if (_ConfigFilePath.Equals("[Defaults]"))
	  {
			path = string.Format("{0}\\default.rtu", Program.UserDataFolder);
	  }
	  
      using (FileStream fs = new FileStream(path, FileMode.Create, FileAccess.Write))
      {
        using ( TextWriter tw = new StreamWriter( fs ) )
        {
          // The snapshot is refreshed right before writing, so after a successful save
          // IsConfigChanged reports false.
          _ConfigXml = Configs2XML();
          
          tw.Write( _ConfigXml );
        }        
      }
    }

    /// <summary>
    /// Nothing is cleared first: registers, groups, addresses, predefined values and quick-read
    /// registers are appended to what the collections already hold. The colour-map Add calls throw
    /// ArgumentException if a name is already present. A parse failure part-way leaves the earlier
    /// fields loaded and the rest untouched.
    /// </summary>
    public void LoadConfiguration()
    {
	  string path = _ConfigFilePath;
	  if (_ConfigFilePath.Equals("[Defaults]"))
	  {
			path = string.Format("{0}\\default.rtu", Program.UserDataFolder);
	  }

      // A missing file shows a message box and returns without throwing, leaving every setting as
      // it was.
      if ( !File.Exists( path ) )
      {
        MessageBox.Show( string.Format( "Config file {0} do not exists!", path ), "MB Client", MessageBoxButtons.OK, MessageBoxIcon.Hand );
        return;
      }

      XElement xdoc = null;
      using (FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read))
      {
      	using ( TextReader tr = new StreamReader( fs ) )
        {        
          xdoc = XElement.Load( tr );          
        }
      }

      // The elements from RTU_Number through Polling_Interval are required: if one is missing,
      // .Value on null throws NullReferenceException. Every element read after them is optional
      // and keeps its current value when absent.
      XElement xoptions = xdoc.Element( "Options" );
      if ( xoptions != null )
      {
        _Settings.RtuNumber = int.Parse( xoptions.Element( "RTU_Number" ).Value );
        _Settings.IsModbusTcpClient = bool.Parse( xoptions.Element( "use_tcp" ).Value );

        _Settings.RS232_PortName = xoptions.Element( "RS232_Port" ).Value;
        _Settings.RS232_BaudRate = int.Parse( xoptions.Element( "RS232_BaudRate" ).Value );
        // Parity, StopBits and Handshake are stored as their integer enum values, matching the int
        // casts in Configs2XML.
        _Settings.RS232_Parity = (Parity)( int.Parse( xoptions.Element( "RS232_Parity" ).Value ) );
        _Settings.RS232_DataBits = int.Parse( xoptions.Element( "RS232_DataBits" ).Value );
        _Settings.RS232_StopBits = (StopBits)( int.Parse( xoptions.Element( "RS232_StopBits" ).Value ) );

        _Settings.TCP_Addr = Helpers.EnsureIPValid( xoptions.Element( "TCP_Addr" ).Value );
        _Settings.TCP_Port = int.Parse( xoptions.Element( "TCP_Port" ).Value );

        _Settings.PollingInterval = int.Parse( xoptions.Element( "Polling_Interval" ).Value );

        if ( xoptions.Element( "InterpacketDelay_Serial" ) != null )
          _Settings.InterpacketDelay_Serial = int.Parse( xoptions.Element( "InterpacketDelay_Serial" ).Value );

        if ( xoptions.Element( "InterpacketDelay_Tcp" ) != null )
          _Settings.InterpacketDelay_Tcp = int.Parse( xoptions.Element( "InterpacketDelay_Tcp" ).Value );

        if ( xoptions.Element( "InterCharacterDelay" ) != null )
          _Settings.InterCharacterDelay = int.Parse( xoptions.Element( "InterCharacterDelay" ).Value );

		 // BytesWriteMode is stored by enum name (ToString) and read back with Enum.Parse, unlike
		 // the other enums, which are stored as integers.
		 if ( xoptions.Element( "BytesWriteMode" ) != null )
          _Settings.BytesWriteMode = (BytesWriteMode)Enum.Parse(typeof(BytesWriteMode), xoptions.Element( "BytesWriteMode" ).Value );
          
        if ( xoptions.Element( "ReadTimeout" ) != null )
          _Settings.ReadTimeout = int.Parse( xoptions.Element( "ReadTimeout" ).Value );

        if ( xoptions.Element( "WriteTimeout" ) != null )
          _Settings.WriteTimeout = int.Parse( xoptions.Element( "WriteTimeout" ).Value );
          
        if ( xoptions.Element( "HandshakeMode" ) != null )
          _Settings.HandshakeMode = (Handshake)( int.Parse( xoptions.Element( "HandshakeMode" ).Value ) );

        if ( xoptions.Element( "SingleReadMode" ) != null )
          _Settings.SingleReadMode = bool.Parse( xoptions.Element( "SingleReadMode" ).Value );
          
        if ( xoptions.Element( "WritingInterval" ) != null )
          _Settings.WritingInterval = int.Parse( xoptions.Element( "WritingInterval" ).Value );

        if ( xoptions.Element( "ModbusWriteCommand" ) != null )
          _Settings.ModbusWriteCommand = int.Parse( xoptions.Element( "ModbusWriteCommand" ).Value );

        if ( xoptions.Element( "MainViewFont" ) != null )
        {
	      XElement xMainViewFont = xoptions.Element( "MainViewFont" );
	      
	      string fontFamily = xMainViewFont.Element("FontName").Value;
	      // Parsed with the invariant culture, so "10.5" reads the same on machines that use a
	      // comma as the decimal separator. Configs2XML writes the size through XElement, which
	      // also formats invariantly.
	      float fontSize = float.Parse(xMainViewFont.Element("FontSize").Value, System.Globalization.CultureInfo.InvariantCulture);
	      // FontStyle is a flags enum stored as an int: 3 means Bold | Italic, and 0 means
	      // Regular.
	      FontStyle fontStyle = (FontStyle)int.Parse(xMainViewFont.Element("FontStyle").Value);
	      
		   _MainFont = new Font(fontFamily, fontSize, fontStyle);
        }
        
        if ( xoptions.Element( "RegisterColorMap" ) != null )
        {
          // Each ColorMap must have both Name and Color children. A repeated Name throws from
          // Hashtable.Add.
          foreach ( XElement xColorMap in xoptions.Element( "RegisterColorMap" ).Elements( "ColorMap" ) )
          {
            // Colours are saved by Color.Name: a named colour's name, or the ARGB value in hex for
            // a colour without one. ColorFromName reads both back.
            RegisterColorMap.Add( xColorMap.Element( "Name" ).Value, ColorFromName( xColorMap.Element( "Color" ).Value ) );
          }
        }

        if ( xoptions.Element( "GroupColorMap" ) != null )
        {
          foreach ( XElement xColorMap in xoptions.Element( "GroupColorMap" ).Elements( "ColorMap" ) )
          {
            GroupColorMap.Add( xColorMap.Element( "Name" ).Value, ColorFromName( xColorMap.Element( "Color" ).Value ) );
          }
        }

        if ( xoptions.Element( "LoggingToFile" ) != null )
          EnableLoggingToFile = bool.Parse( xoptions.Element( "LoggingToFile" ).Value );        

		if ( xoptions.Element( "LogFilePath" ) != null )
          LogFilePath = xoptions.Element( "LogFilePath" ).Value;

		if ( xoptions.Element( "LogPeriod" ) != null )
          LogPeriod = int.Parse( xoptions.Element( "LogPeriod" ).Value );

        if ( xoptions.Element( "LoggingMsgToFile" ) != null )
          EnableLoggingMsgToFile = bool.Parse( xoptions.Element( "LoggingMsgToFile" ).Value );        

		if ( xoptions.Element( "MsgFilePath" ) != null )
          MsgFilePath = xoptions.Element( "MsgFilePath" ).Value;

        if ( xoptions.Element( "CommunicationLogOn" ) != null )
          CommunicationLogOn = bool.Parse( xoptions.Element( "CommunicationLogOn" ).Value );


        if ( xoptions.Element( "SortColumn" ) != null )
          SortColumn = int.Parse( xoptions.Element( "SortColumn" ).Value );


        // Any text other than exactly "ASC", including a different case, sets the order to
        // descending.
        if ( xoptions.Element( "SortOrder" ) != null )
          SortAscending = xoptions.Element( "SortOrder" ).Value == "ASC";


        if ( xoptions.Element( "RegisterAddressBase" ) != null )
          RegisterAddressBase = int.Parse( xoptions.Element( "RegisterAddressBase" ).Value );        
        
        if ( xoptions.Element( "RegisterAddress6Digits" ) != null )
          RegisterAddress6Digits = bool.Parse( xoptions.Element( "RegisterAddress6Digits" ).Value );        
      }

      // Every child element is taken as a register, whatever its name. Configs2XML writes them as
      // "register".
      if ( xdoc.Element( "Registers" ) != null )
      {
        foreach ( XElement xregister in xdoc.Element( "Registers" ).Elements() )
        {
          // Alias and Address are required. Address must parse as an int or int.Parse throws
          // FormatException.
          RTURegister reg = new RTURegister()
          {
            Alias = xregister.Element( "Alias" ).Value,
            Address = int.Parse( xregister.Element( "Address" ).Value ),
          };
		  // Files that store ValueType have the number range-checked: with an upper bound of
		  // (int)RegDataType.Double, a value such as 7 or -1 becomes UInt16. Without ValueType, an
		  // isFloat value of true selects Float. Otherwise ValueType keeps whatever the
		  // RTURegister initializer gave it.
		  if(xregister.Element( "ValueType" )!=null)
		  {
		  int tempValueType = int.Parse( xregister.Element( "ValueType" ).Value );
		  //here we can check validaty of value 
		   reg.ValueType  = (tempValueType >= 0 && tempValueType <= (int)RegDataType.Double) ? (RegDataType)tempValueType : RegDataType.UInt16;//if value is invalid set default value;
		  }
		  else // earlyer config has only boolen field with value float , so check if it is set to true 
		  if(xregister.Element( "isFloat" ) != null && bool.Parse(xregister.Element( "isFloat" ).Value)== true)
		  {
		  reg.ValueType = RegDataType.Float;
		  }
		  
		  // Decimals is optional and otherwise keeps the RTURegister default.
		  if(xregister.Element( "Decimals" ) !=null )
		  {
		  reg.Decimals = int.Parse( xregister.Element( "Decimals" ).Value );
		  }
          // Units and FloatFormat are required. FloatFormat holds the byte-order index for every
          // data type, not just Float, and is the same element name Configs2XML writes.
          reg.Units = xregister.Element( "Units" ).Value;
          reg.ByteOrderFormat = int.Parse( xregister.Element( "FloatFormat" ).Value );   

		  // ShowAs holds a RadixOption integer and takes priority. If it is absent, a HexValue of
		  // true maps to RadixOption.Hex, and otherwise HexValue keeps its default.
		  if(xregister.Element( "ShowAs" )!=null)
		  reg.HexValue = (RadixOption)int.Parse(xregister.Element( "ShowAs" ).Value);
		  else if(xregister.Element( "HexValue" ) != null && bool.Parse(xregister.Element( "HexValue" ).Value)== true)
		  {
		  reg.HexValue = RadixOption.Hex;

		  }  
		 
		  if(xregister.Element( "LeadingZeroes" )!=null)
		  reg.LeadingZeroes = bool.Parse( xregister.Element( "LeadingZeroes" ).Value );
		  if(xregister.Element( "Group" )!=null)//if older version is used it is null , so only Default group is available
		 	{
	       	 reg.Group = xregister.Element( "Group" ).Value;
		 	}
		 	else
		 	{
		 	reg.Group = "Default";
		 	}
		
	      // Registers from files without an Enabled element count as enabled.
	      if (xregister.Element("Enabled") != null)
	      {
	       reg.Enabled = bool.Parse(xregister.Element("Enabled").Value);
	      } else
	      {
	       reg.Enabled = true;
	      }

          // A fresh Hashtable is created only when ValueMaps is present. Keys stay as the raw
          // Value text, and a repeated Value throws from Hashtable.Add.
          if ( xregister.Element( "ValueMaps" ) != null )
          {
            reg.ValueMap = new Hashtable();
            foreach ( XElement xvalueMap in xregister.Element( "ValueMaps" ).Elements( "ValueMap" ) )              
            {
              reg.ValueMap.Add( xvalueMap.Element( "Value" ).Value, xvalueMap.Element( "Text" ).Value );
            }
          }

          // EquationType is required inside Scaling. A missing A, B, C or D coefficient becomes 0,
          // and the ones present are parsed with the invariant culture to match how they are
          // written.
          if ( xregister.Element( "Scaling" ) != null )
          {            
            reg.Scaling = new ScalingInfo();
            
            XElement xscaling = xregister.Element( "Scaling" );
            reg.Scaling.equation_type = (EquationTypes)int.Parse( xscaling.Element( "EquationType" ).Value );
            reg.Scaling.a = xscaling.Element( "A" ) == null ? 0.0f : float.Parse( xscaling.Element( "A" ).Value, System.Globalization.CultureInfo.InvariantCulture );
            reg.Scaling.b = xscaling.Element( "B" ) == null ? 0.0f : float.Parse( xscaling.Element( "B" ).Value, System.Globalization.CultureInfo.InvariantCulture );
            reg.Scaling.c = xscaling.Element( "C" ) == null ? 0.0f : float.Parse( xscaling.Element( "C" ).Value, System.Globalization.CultureInfo.InvariantCulture );
            reg.Scaling.d = xscaling.Element( "D" ) == null ? 0.0f : float.Parse( xscaling.Element( "D" ).Value, System.Globalization.CultureInfo.InvariantCulture );            
          }
          
          _Registers.Add( reg );
        }
      }

      // Elements("Group") filters by name, so the LastGroup sibling stored in the same parent is
      // not mistaken for a group.
      if ( xdoc.Element( "Groups" ) != null )
      {
          foreach ( XElement group in xdoc.Element( "Groups" ).Elements( "Group" ))
          {
            if ( _RegisterGroups.IndexOf( group.Value ) < 0 )
              _RegisterGroups.Add( group.Value );
          }

	  	  XElement xlastgroup = xdoc.Element( "Groups" ).Elements( "LastGroup" ).FirstOrDefault();

	  if ( xlastgroup != null )
		{
		LastGroup = xlastgroup.Value;
		}
      }// if Groups to load in config file and load unadded ones(old version)
      

		// Runs even when the file has no Groups element, so every group a loaded register refers
		// to ends up in the list.
		foreach ( RTURegister r in _Registers )
		{
		    if ( _RegisterGroups.IndexOf( r.Group ) < 0 )
		      _RegisterGroups.Add( r.Group );
		}
	
      // Each entry passes through Helpers.EnsureIPValid before the duplicate check, so duplicates
      // are judged on the returned string.
      if ( xdoc.Element( "RecentAddresses" ) != null )
      {
        foreach ( XElement xAddress in xdoc.Element( "RecentAddresses" ).Elements() )
        {
          string ipAddr = Helpers.EnsureIPValid( xAddress.Value );
          
          if ( StoredDeviceAddresses.IndexOf( ipAddr ) < 0 )
            StoredDeviceAddresses.Add( ipAddr );
        }
      }

      
      if ( xdoc.Element( "PredefinedValues" ) != null )
      {
        foreach ( XElement xRegister in xdoc.Element( "PredefinedValues" ).Elements() )
        {
          // Address, Radix and Value are required. autoWrite is false when its element is missing,
          // and bool.Parse is skipped in that case by the short-circuit &&.
          PredefinedValue reg = new PredefinedValue()
          {
            Address = int.Parse( xRegister.Element( "Address" ).Value ),
            Radix = (RadixOption)int.Parse( xRegister.Element( "Radix" ).Value ),
            Value = xRegister.Element( "Value" ).Value,
            autoWrite = (xRegister.Element( "autoWrite" ) != null) && bool.Parse( xRegister.Element( "autoWrite" ).Value )
          };
		  
          PredefinedValues.Add( reg );
        }
      }

      // If QuickReadGroup exists it must contain QuickReadRegisters, or .Elements() is called on
      // null. The ValueType here is cast without the range check used for the main registers.
      if ( xdoc.Element( "QuickReadGroup" ) != null )
      {
      	XElement qrgroup = xdoc.Element( "QuickReadGroup" );
      	
        foreach ( XElement xRegister in qrgroup.Element("QuickReadRegisters").Elements() )
        {
          RTURegister reg = new RTURegister()
          {
            Address = int.Parse( xRegister.Element( "Address" ).Value ),
            Alias = string.Format("Reg_{0}", xRegister.Element( "Address" ).Value), // alias only for quickread registers
            ValueType = (RegDataType)int.Parse( xRegister.Element( "ValueType" ).Value ),
            ByteOrderFormat = int.Parse( xRegister.Element( "ByteOrderFormat" ).Value )
          };
        
          QuickReadRegisters.Add(reg);
        
        }                

        if ( qrgroup.Element( "QuickReadValueslogFilePath" ) != null )
          QuickReadValueslogFilePath = qrgroup.Element( "QuickReadValueslogFilePath" ).Value;

		if ( qrgroup.Element( "QuickReadRequestlogFilePath" ) != null )
          QuickReadRequestlogFilePath = qrgroup.Element( "QuickReadRequestlogFilePath" ).Value;
		
		if ( qrgroup.Element( "QuickReadInterval" ) != null )
          QuickReadInterval = int.Parse( qrgroup.Element( "QuickReadInterval" ).Value );
      }
      
      // Re-snapshot so that a just-loaded project reports no changes.
      _ConfigXml = Configs2XML();
    }
    
	//push settings to XML
	private string Configs2XML()
	{
		  XDocument xdoc = new XDocument(
		    new XDeclaration("1.0", "utf-8", "yes"),
		    new XComment("MB Client Configuration File")
		  );
		
		  XElement xcfg = new XElement( "ModbusRTUClient" );
		  
		  XElement xversion = new XElement( "Version", "1.0" );
		
		  XElement xoptions = new XElement( "Options" );
		  xoptions.Add( new XElement( "RTU_Number", _Settings.RtuNumber ) );
		  xoptions.Add( new XElement( "use_tcp", _Settings.IsModbusTcpClient ) );
		  xoptions.Add( new XElement( "RS232_Port", _Settings.RS232_PortName ) );
		  xoptions.Add( new XElement( "RS232_BaudRate", _Settings.RS232_BaudRate ) );
		  xoptions.Add( new XElement( "RS232_Parity", (int)_Settings.RS232_Parity ) );
		  xoptions.Add( new XElement( "RS232_DataBits", _Settings.RS232_DataBits ) );
		  xoptions.Add( new XElement( "RS232_StopBits", (int)_Settings.RS232_StopBits ) );
		  xoptions.Add( new XElement( "TCP_Addr", _Settings.TCP_Addr ) );
		  xoptions.Add( new XElement( "TCP_Port", _Settings.TCP_Port ) );
		  xoptions.Add( new XElement( "Polling_Interval", _Settings.PollingInterval ) );
		  xoptions.Add( new XElement( "InterpacketDelay_Serial", _Settings.InterpacketDelay_Serial ) );
		  xoptions.Add( new XElement( "InterpacketDelay_Tcp", _Settings.InterpacketDelay_Tcp ) );
		  xoptions.Add( new XElement( "InterCharacterDelay", _Settings.InterCharacterDelay ) );
		  xoptions.Add( new XElement( "HandshakeMode", (int)_Settings.HandshakeMode ) );
		  xoptions.Add( new XElement( "ReadTimeout", _Settings.ReadTimeout ) );
		  xoptions.Add( new XElement( "WriteTimeout", _Settings.WriteTimeout ) );
		  xoptions.Add( new XElement( "SingleReadMode", _Settings.SingleReadMode ) );          
	  	  xoptions.Add( new XElement( "BytesWriteMode", _Settings.BytesWriteMode.ToString() ) );
		  xoptions.Add( new XElement( "WritingInterval", _Settings.WritingInterval ) );
		  xoptions.Add( new XElement( "ModbusWriteCommand", _Settings.ModbusWriteCommand ) );
		  
		  XElement xMainViewFont = new XElement("MainViewFont");
		  xMainViewFont.Add(new XElement("FontName", _MainFont.Name));
		  // XElement formats the float with XmlConvert, independent of culture, which matches the
		  // invariant parse on load.
		  xMainViewFont.Add(new XElement("FontSize", _MainFont.Size));
		  xMainViewFont.Add(new XElement("FontStyle", (int)_MainFont.Style));
		  xoptions.Add(xMainViewFont);
		  
		  XElement xRegisterColorMap = new XElement( "RegisterColorMap" );
			// Keys are cast to string by the foreach, so a non-string key in the table would throw
			// InvalidCastException here.
			foreach(string k in RegisterColorMap.Keys)
			{
			   XElement cm;
			    cm = new XElement("ColorMap");
			    cm.Add(new XElement("Name", k));
			    
			    // Color.Name gives the known name for named colours, or eight hex digits of the
			    // ARGB value otherwise, both of which ColorFromName accepts.
			    Color color = (Color)RegisterColorMap[k];
			    // Only Color.Name is stored, which is what ColorFromName reads back on load.
			    cm.Add(new XElement("Color", color.Name));
			    
			    xRegisterColorMap.Add(cm);
			}

		  xoptions.Add( xRegisterColorMap );
		  
		  XElement xGroupColorMap = new XElement( "GroupColorMap" );
			foreach(string k in GroupColorMap.Keys)
			{
			   XElement cm;
			    cm = new XElement("ColorMap");
			    cm.Add(new XElement("Name", k));
			    
			    Color color = (Color)GroupColorMap[k];
			    cm.Add(new XElement("Color", color.Name));
			    
			    xGroupColorMap.Add(cm);
			}

		  xoptions.Add( xGroupColorMap );
		  
 		  xoptions.Add( new XElement( "LoggingToFile", EnableLoggingToFile ) );
		  xoptions.Add( new XElement( "LogFilePath", LogFilePath ) );
		  xoptions.Add( new XElement( "LogPeriod", LogPeriod ) );
		  xoptions.Add( new XElement( "LoggingMsgToFile", EnableLoggingMsgToFile ) );
		  xoptions.Add( new XElement( "MsgFilePath", MsgFilePath ) );
		  xoptions.Add( new XElement( "CommunicationLogOn", CommunicationLogOn ) );


		  xoptions.Add( new XElement( "SortColumn", SortColumn ) );
		  xoptions.Add( new XElement( "SortOrder", (SortAscending) ? "ASC" : "DESC" ) );

          xoptions.Add( new XElement("RegisterAddressBase", RegisterAddressBase) );          
          xoptions.Add( new XElement("RegisterAddress6Digits", RegisterAddress6Digits) );    

		  XElement xregs = new XElement( "Registers" );
      
		  foreach( RTURegister reg in _Registers )
		  {
			// LoadConfiguration reads every child of Registers regardless of name, so this element
			// name is not checked on load.
			XElement xregister = new XElement( "register" );
			xregister.Add( new XElement( "Alias", reg.Alias ) );
			xregister.Add( new XElement( "Address", reg.Address ) );
			xregister.Add( new XElement( "ValueType", (int)reg.ValueType));
			xregister.Add( new XElement( "Decimals", reg.Decimals));
			xregister.Add( new XElement( "Units", reg.Units ) );
			xregister.Add( new XElement( "FloatFormat", reg.ByteOrderFormat ) );          
			// HexValue is written as its RadixOption integer under ShowAs, the element
			// LoadConfiguration reads first.
			xregister.Add( new XElement( "ShowAs", (int)reg.HexValue ) );
			xregister.Add( new XElement( "LeadingZeroes", reg.LeadingZeroes )); 
	    xregister.Add( new XElement( "Group", reg.Group ));  
	    xregister.Add( new XElement( "Enabled", reg.Enabled ));      

			// ValueMaps and Scaling are written only when set, and the loader treats their absence
			// as leaving the register's fields untouched.
			if ( reg.ValueMap != null )
			{
			  XElement xvalueMaps = new XElement( "ValueMaps" );
			  foreach ( string k in reg.ValueMap.Keys )
			  {
				XElement xvaluemap;
				xvaluemap = new XElement( "ValueMap" );
				xvaluemap.Add( new XElement( "Value", k ) );
				xvaluemap.Add( new XElement( "Text", reg.ValueMap[k] ) );				
				xvalueMaps.Add( xvaluemap );
			  }
			  xregister.Add( xvalueMaps );
			}

			if ( reg.Scaling != null )
			{
			  XElement xscaling = new XElement( "Scaling" );
			  
			  xscaling.Add( new XElement( "EquationType", (int)reg.Scaling.equation_type ) );
			  // Coefficients go through XmlConvert, so the invariant float parsing on load reads
			  // them back.
			  xscaling.Add( new XElement( "A", reg.Scaling.a ) );
			  xscaling.Add( new XElement( "B", reg.Scaling.b ) ); 
			  xscaling.Add( new XElement( "C", reg.Scaling.c ) );
			  xscaling.Add( new XElement( "D", reg.Scaling.d ) );
			  
			  xregister.Add( xscaling );
			}

			xregs.Add( xregister );
		  }
		  
		  XElement xgroups = new XElement( "Groups" );
		  foreach ( string group in _RegisterGroups )
		  {
		    xgroups.Add( new XElement( "Group", group ) );
		  }
		  // LastGroup sits among the Group elements, and the loader picks it out by name.
		  xgroups.Add( new XElement( "LastGroup", LastGroup ) );


		  XElement xaddrs = new XElement( "RecentAddresses" );
		  foreach(string addr in StoredDeviceAddresses)
			xaddrs.Add(new XElement("Address", addr));

		  XElement xpvals = new XElement( "PredefinedValues" );
		  foreach ( PredefinedValue r in PredefinedValues )
		  {
			XElement xRegister = new XElement( "PredefinedValue" );
			xRegister.Add( new XElement( "Address", r.Address ) );
			xRegister.Add( new XElement( "Radix", (int)r.Radix ) );
			xRegister.Add( new XElement( "Value", r.Value ) );
			xRegister.Add( new XElement( "autoWrite", r.autoWrite ) );
			xpvals.Add( xRegister );
		  }


		  XElement xqrgroup = new XElement( "QuickReadGroup" );

		  XElement xqrregister =  new XElement( "QuickReadRegisters" );
		  
		  foreach ( RTURegister r in QuickReadRegisters )
		  {
			// Only Address, ValueType and ByteOrderFormat are saved for quick-read registers.
			// Alias comes back as "Reg_" plus the address on load.
			XElement xRegister = new XElement( "Register" );
			xRegister.Add( new XElement( "Address", r.Address ) );
			xRegister.Add( new XElement( "ValueType", (int)r.ValueType ) );
			xRegister.Add( new XElement( "ByteOrderFormat", r.ByteOrderFormat ) );		
			xqrregister.Add( xRegister );
		  }
		
		  xqrgroup.Add( xqrregister );
		
		  xqrgroup.Add( new XElement( "QuickReadValueslogFilePath", QuickReadValueslogFilePath ) );
		  xqrgroup.Add( new XElement( "QuickReadRequestlogFilePath", QuickReadRequestlogFilePath ) );	
		  xqrgroup.Add( new XElement( "QuickReadInterval", QuickReadInterval ) );
		 
		  
		  // The order of the top-level elements does not matter to the loader, which looks each
		  // one up by name.
		  xcfg.Add( xversion );
		  xcfg.Add( xoptions );
		  xcfg.Add( xregs );
		  xcfg.Add( xgroups );		  
		
		  xcfg.Add( xaddrs );	
		  xcfg.Add( xpvals );	
		  xcfg.Add( xqrgroup );
        
		
		  xdoc.Add( xcfg );

	  	return xdoc.ToString();
	}
    
    public string ConfigFilePath
    {
      get { return _ConfigFilePath; }
      set { _ConfigFilePath = value; }
    }

    public ArrayList Registers
    {
      get { return _Registers; }
    }    
    
    public ConnectionSettings Settings
    {
      get { return _Settings; }
    }
    
    /// <summary>
    /// Rebuilds the whole XML on every read, so its cost grows with the register count.
    /// CommunicationLogPause and ConfigFilePath are not serialized, so changing only those leaves
    /// this false.
    /// </summary>
    public bool IsConfigChanged
    {
      get{ return Configs2XML().CompareTo( _ConfigXml ) != 0; }
    }

    public List<string> RegisterGroups
    {
      get { return _RegisterGroups; }
    }

    /// <summary>
    /// Adds the name only if the list does not already contain it.
    /// </summary>
    public void MergeGroup(string p)
    {
      if (_RegisterGroups.IndexOf(p) >= 0)
        return;

      _RegisterGroups.Add(p);
    }
    
    /// <summary>
    /// Renames the group in place, keeping its position. Registers whose Group still holds old_name
    /// are not updated here, and an unknown old_name does nothing.
    /// </summary>
    public void ChangeGroup(string old_name, string new_name)
    {
      int index = _RegisterGroups.IndexOf(old_name);

      if (index < 0)
        return;
      _RegisterGroups[index] = new_name;
    }

    /// <summary>
    /// Remove deletes only the first match. The IndexOf check turns an unknown name into an early
    /// return.
    /// </summary>
    public void RemoveGroup(string p)
    {
      if (_RegisterGroups.IndexOf(p) < 0)
        return;

      _RegisterGroups.Remove(p);      
    }

    public Font MainFont
    {
		get { return _MainFont; }
		set { _MainFont = value; }
    }

    /// <summary>
    /// A register-specific colour wins over its group colour: alias "Temp" at address 12 is looked
    /// up as "Temp(12)" before the group name. Black is returned when neither entry exists.
    /// </summary>
    internal Color GetRegisterColor(string group, string alias, int address)
    {
      if ( RegisterColorMap.ContainsKey( string.Format( "{0}({1})", alias, address ) ) )
        return (Color) RegisterColorMap[string.Format( "{0}({1})", alias, address )];

      if ( GroupColorMap.ContainsKey( group ) )
        return (Color) GroupColorMap[group];

      return Color.Black;
    }


    /// <summary>
    /// The duplicate check runs on the string returned by Helpers.EnsureIPValid, the same way
    /// LoadConfiguration fills the list.
    /// </summary>
    internal void AddIPAddressToList(string ipAddr)
    {
      string ip = Helpers.EnsureIPValid(ipAddr);
      
      if (StoredDeviceAddresses.Contains( ip ))
        return;

      StoredDeviceAddresses.Add( ip );
    }


    /// <summary>
    /// Linear search that returns the first register with this address, or null when none matches.
    /// Duplicate addresses after the first are never returned.
    /// </summary>
    public RTURegister FindRegister( int address )
    {
      foreach ( RTURegister r in _Registers )
      {
        if ( r.Address == address )
          return r;
      }

      return null;
    }

    /// <summary>
    /// Counts registers whose Enabled is true. The cast throws InvalidCastException if _Registers
    /// holds something other than an RTURegister.
    /// </summary>
    public int getEnableRegistors()
    {
    	int res=0;
    	foreach(object item in _Registers)
    	{
    		if(((RTURegister)item).Enabled)
    		{ res++;}
    	}
    	return res;
    }
    
  }  
}
