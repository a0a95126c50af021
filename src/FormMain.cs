using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

using GalroRa;
using GalroRa.Modbus;


using Timer = System.Windows.Forms.Timer;

namespace ModbusRTUClient
    {
    public partial class FormMain : Form
        {
        private string ToHexString(RegDataType dataType, long value, bool leadingZeroes)
            {
            if(!leadingZeroes)
                return string.Format("0x{0:X}", value);

            string format = "0x{0:X4}";
            if(dataType == RegDataType.Int32 ||
               dataType == RegDataType.UInt32 ||
               dataType == RegDataType.Float)
                format = "0x{0:X8}";

            if(dataType == RegDataType.Double)
                format = "0x{0:X16}";

            return string.Format(format, value);
            }

        void OnModbusClient_RequestAck(object sender, EventArgs e)
            {
            LogCommunication();
            }

        //=============================================================
        //=============================================================
        public void AddLog(string message, string stackTrace = null)
            {
            if(this.InvokeRequired)
                {
                this.Invoke(new MethodInvoker(delegate { AddLog(message, stackTrace); }));
                return;
                }

            if(ExternalAddLogProc != null)
                {
                // Call external procedure to add log
                ExternalAddLogProc(message, stackTrace);
                return;
                }

            string msg = string.Format("{0} : {1}\r\n", DateTime.Now.ToString("HH:mm:ss.fff "), message);
            _ctrlCommandsLog.AppendText(msg);

            //
            // Keep only the last 100 lines
            //


            if (this._ctrlCommandsLog.Lines.Length > 100)
            {
                int count = this._ctrlCommandsLog.Lines.Length - 100;
                string[] lines = this._ctrlCommandsLog.Lines.Skip(count).ToArray();


                this._ctrlCommandsLog.Lines = lines;

                // Mono's Lines leave out the empty line after the last newline, so the next
                // message would join the last line.
                if (!this._ctrlCommandsLog.Text.EndsWith("\n"))
                    this._ctrlCommandsLog.AppendText("\r\n");

                // set the current caret position to the end
                this._ctrlCommandsLog.SelectionStart = this._ctrlCommandsLog.Text.Length;

                // scroll it automatically
                this._ctrlCommandsLog.ScrollToCaret();
            }

            if (_LogWindow != null)
            {
                _LogWindow.CloneMessages(_ctrlCommandsLog.Text);
            }

            if (stackTrace != null)
            {
                msg += string.Format("Stack trace:\n{0}", stackTrace);
            }


            try
                {
                WriteToCommLogFile("{0}", msg);
                }
            catch
                {
                Program.Cfg.EnableLoggingMsgToFile = false;
                AddLog("WARNING: Write to Communication Log File failed. It is disabled.");
                AddLog("Please check settings. Possibly point to not existing directory or not writable path.");
                }
            }

        private void SetMainWndTitle()
            {
            var FileName = "Defaults";

            if(File.Exists(Program.Cfg.ConfigFilePath) &&
               !Program.Cfg.ConfigFilePath.Equals("[Defaults]"))
                FileName = Path.GetFileName(Program.Cfg.ConfigFilePath);

            var strTitle = Program.AppCfg.Title + " v. " + Program.AppCfg.SoftwareVersion + " - [" + FileName + "]";

            if(ProjectSettings.IsDemoMode)
                strTitle += " *** DEMO VERSION ***";

            Text = strTitle;
            }

        private void UpdatePollButtons()
            {
            // No Registers then disable all buttons
            if(Program.Cfg.Registers.Count == 0)
                    {
                    SetEnable(_btnStartPoll, false);
                    SetEnable(_btnUpdateValues, false);
                    SetEnable(_btnClearRegistersValues, false);

                    return;
                    }

            SetEnable(_btnStartPoll, true);
            SetEnable(_btnUpdateValues, true);
            SetEnable(_btnClearRegistersValues, true);
            }

        private void UpdateSettingsInfoControls()
            {
            if (Program.Cfg.Settings.IsModbusTcpClient)
                _ctrlStatusBar.Text = String.Format("RTU: {0}   <{1}:{2}>",
                     Program.Cfg.Settings.RtuNumber,
                     Program.Cfg.Settings.TCP_Addr,
                     Program.Cfg.Settings.TCP_Port);
            else
                {
                _ctrlStatusBar.Text = String.Format("RTU: {0}   <{1}  {2},{3},{4},{5}>",
                        Program.Cfg.Settings.RtuNumber,
                        Program.Cfg.Settings.RS232_PortName,
                        Program.Cfg.Settings.RS232_BaudRate,
                        Program.Cfg.Settings.RS232_DataBits,
                        Program.Cfg.Settings.RS232_Parity,
                        (int)Program.Cfg.Settings.RS232_StopBits);
                }
            }

        private void ShowRegisters()
            {
            //=========================
            // Remove Check event call
            //=========================
            _ctrlRegistersDisplay.ItemCheck -= RegistersDisplay_OnItemCheck;

            // No layout until groups and items agree again: Mono's list view fails to lay out
            // items whose group was cleared.
            _ctrlRegistersDisplay.BeginUpdate();

            _ctrlRegistersDisplay.Font = Program.Cfg.MainFont;


            // Add Groups from Program Configuration File
            _ctrlRegistersDisplay.Groups.Clear();

            foreach(string sGr in Program.Cfg.RegisterGroups)
                {
                ListViewGroup g = new ListViewGroup(sGr, HorizontalAlignment.Left);

                _ctrlRegistersDisplay.Groups.Add(g);
                }


            //
            // Add Registers for Monitoring
            //
            _ctrlRegistersDisplay.Items.Clear();

            foreach(RTURegister rtur in Program.Cfg.Registers)
                {
                ListViewItem item = new ListViewItem
                    {
                    Tag = rtur,
                    Text = rtur.Alias,
                    Group = GetGroupByName(rtur.Group),
                    ForeColor = Program.Cfg.GetRegisterColor(rtur.Group, rtur.Alias, rtur.Address)
                    };

                // Register Address
                item.SubItems.Add(string.Format("{0}", rtur.Address));

                // Value
                item.SubItems.Add("");

                // Enable Polling Checkbox
                item.Checked = rtur.Enabled;

                // Gray color text if item is not checked
                if(!item.Checked)
                    item.ForeColor = Color.Gray;

                _ctrlRegistersDisplay.Items.Add(item);
                }

            SortRegisters();


            int nCheckedItems = 0;

            // Count All Checked Items
            foreach(ListViewGroup g in _ctrlRegistersDisplay.Groups)
                {
                foreach(ListViewItem item in g.Items)
                    {
                    if(item.Checked)
                        nCheckedItems++;

                    // DEMO Mode - if Max active registers exceed by manual editing .cfg configuration file
                    // make registers disabled
                    if(ProjectSettings.IsDemoMode)
                        {
                        if(nCheckedItems > ProjectSettings.DemoMode_Max_Registers)
                            {
                            (item.Tag as RTURegister).Enabled = false;
                            item.Checked = false;
                            }
                        }

                    }
                } // All groups


            _ctrlRegistersDisplay.EndUpdate();

            //=========================
            // Add Check event call
            //=========================
            _ctrlRegistersDisplay.ItemCheck += RegistersDisplay_OnItemCheck;
            } // END ShowRegisters()

        private ListViewGroup GetGroupByName(string p)
            {
            foreach(ListViewGroup g in _ctrlRegistersDisplay.Groups)
                {
                if(g.Header == p)
                    return g;
                }

            return null;
            }

        private void ReadRegister(RTURegister r)
            {
            try
                {
                if(r.ValueType == RegDataType.Float)
                    {
                    float fVal = _MbAgent.ReadRegister(r.Address, (FloatValueFormat)r.ByteOrderFormat);

                    //
                    // Apply Scaling
                    //
                    fVal = (float)ApplyScaling(fVal, r.Scaling);

                    UpdateFloatRegisterValue(r, fVal);
                    }
                else if(r.ValueType == RegDataType.Double)
                    {
                    var mbVals = _MbAgent.ReadBatchRegisters(r.Address, 4);

                    if(mbVals.TrueForAll(o => o == null))
                        {
                        UpdateTextRegisterValue(r, "Invalid");
                        return;
                        }

                    byte[] values = new byte[8];

                    values[7] = (byte)(mbVals[0] >> 8);
                    values[6] = (byte)(mbVals[0]);

                    values[5] = (byte)(mbVals[1] >> 8);
                    values[4] = (byte)(mbVals[1]);

                    values[3] = (byte)(mbVals[2] >> 8);
                    values[2] = (byte)(mbVals[2]);

                    values[1] = (byte)(mbVals[3] >> 8);
                    values[0] = (byte)(mbVals[3]);


                    double val = GalroRa.Modbus.FloatCast.Bytea2Double(values, (DoubleValueFormat)r.ByteOrderFormat);

                    //
                    // Apply Scaling
                    //
                    val = ApplyScaling(val, r.Scaling);


                    UpdateDoubleRegisterValue(r, val);
                    }
                else if(r.ValueType == RegDataType.Int32 ||
                       r.ValueType == RegDataType.UInt32)
                    {
                    var mbVals = _MbAgent.ReadBatchRegisters(r.Address, 2);

                    if(mbVals.TrueForAll(o => o == null))
                        {
                        UpdateTextRegisterValue(r, "Invalid");
                        return;
                        }

                    byte[] values = new byte[4];

                    values[3] = (byte)(mbVals[0] >> 8);
                    values[2] = (byte)(mbVals[0]);

                    values[1] = (byte)(mbVals[1] >> 8);
                    values[0] = (byte)(mbVals[1]);

                    long val = FloatCast.DecodeInt(values, (FloatValueFormat)r.ByteOrderFormat, r.ValueType == RegDataType.UInt32);

                    //
                    // Apply Scaling
                    //
                    if(r.Scaling == null)
                        UpdateIntRegisterValue(r, val);
                    else
                        {
                        double dVal = ApplyScaling(val, r.Scaling);
                        UpdateDoubleRegisterValue(r, dVal);
                        }
                    }
                else
                    {
                    int? val = _MbAgent.ReadRegister(r.Address);

                    if(val == null)
                        {
                        UpdateTextRegisterValue(r, "Invalid");
                        return;
                        }

                    if(r.ValueType == RegDataType.Int16)
                        {
                        var bb = new byte[4];

                        bb[0] = (byte)(val & 0x00FF);
                        bb[1] = (byte)((val & 0xFF00) >> 8);
                        val = BitConverter.ToInt16(bb, 0);
                        }

                    //
                    // Apply Scaling
                    //
                    if(r.Scaling == null)
                        UpdateIntRegisterValue(r, (int)val);
                    else
                        {
                        double dVal = ApplyScaling(val.Value, r.Scaling);
                        UpdateDoubleRegisterValue(r, dVal);
                        }
                    }
                }
            catch
                {
                UpdateTextRegisterValue(r, "Invalid");
                }
            }

        private double ApplyScaling(double Value, ScalingInfo scalingInfo)
            {
            if(scalingInfo == null) return Value;

            if(scalingInfo.equation_type == EquationTypes.EQUATION_TYPE_LINEAR)
                return scalingInfo.a * Value + scalingInfo.b;

            if(scalingInfo.equation_type == EquationTypes.EQUATION_TYPE_QUADRATIC)
                return scalingInfo.a * Math.Pow(Value, scalingInfo.b);

            return scalingInfo.a * Math.Pow(Value, 3) +
                   scalingInfo.b * Math.Pow(Value, 2) +
                   scalingInfo.c * Value +
                   scalingInfo.d;

            }

        private double ApplyScaling(float Value, ScalingInfo scalingInfo)
            {
            if(scalingInfo == null) return Value;

            if(scalingInfo.equation_type == EquationTypes.EQUATION_TYPE_LINEAR)
                return scalingInfo.a * Value + scalingInfo.b;

            if(scalingInfo.equation_type == EquationTypes.EQUATION_TYPE_QUADRATIC)
                return (float)(scalingInfo.a * Math.Pow(Value, scalingInfo.b));

            return (float)
                (scalingInfo.a * Math.Pow(Value, 3) +
                 scalingInfo.b * Math.Pow(Value, 2) +
                 scalingInfo.c * Value +
                 scalingInfo.d);

            }

        private double ApplyScaling(long Value, ScalingInfo scalingInfo)
            {
            if(scalingInfo == null) return Value;

            if(scalingInfo.equation_type == EquationTypes.EQUATION_TYPE_LINEAR)
                return scalingInfo.a * Value + scalingInfo.b;

            if(scalingInfo.equation_type == EquationTypes.EQUATION_TYPE_QUADRATIC)
                return scalingInfo.a * Math.Pow(Value, scalingInfo.b);

            return scalingInfo.a * Math.Pow(Value, 3) +
                   scalingInfo.b * Math.Pow(Value, 2) +
                   scalingInfo.c * Value +
                   scalingInfo.d;
            }

        private void UpdateTextRegisterValue(RTURegister r, string value)
            {
            if(ToQuickRead(r, null, null, null)) return;

            if(this.InvokeRequired)
                {
                this.Invoke(new MethodInvoker(delegate { UpdateTextRegisterValue(r, value); }));
                return;
                }

            UpdateTextInRegistersList(r, value);
            }// END UpdateTextRegisterValue()



        private void UpdateIntRegisterValue(RTURegister r, long value)
            {
            if(ToQuickRead(r, null, null, value)) return;

            if(this.InvokeRequired)
                {
                this.Invoke(new MethodInvoker(delegate { UpdateIntRegisterValue(r, value); }));
                return;
                }

            string strValue = "";

            if((r.ValueMap != null) && r.ValueMap.ContainsKey(value.ToString()))
                strValue = r.ValueMap[value.ToString()].ToString();

            if(strValue.Length == 0)
                {
                if(r.HexValue == RadixOption.Hex)
                    {
                    strValue = ToHexString(r.ValueType, value, r.LeadingZeroes);
                    }
                else if(r.HexValue == RadixOption.Binary)
                    {
                    strValue = Helpers.FormatBinary(Convert.ToString(value, 2), r.ValueType);
                    }
                else
                    strValue = value.ToString();

                strValue = string.Format("{0} {1}", strValue, r.Units);
                }

            UpdateTextInRegistersList(r, strValue);
            } // END UpdateIntRegisterValue()

        private void UpdateFloatRegisterValue(RTURegister r, float value)
            {
            if(ToQuickRead(r, null, value, null)) return;

            if(this.InvokeRequired)
                {
                this.Invoke(new MethodInvoker(delegate { UpdateFloatRegisterValue(r, value); }));
                return;
                }

            string strValue = "";

            if((r.ValueMap != null) && r.ValueMap.ContainsKey(value.ToString()))
                strValue = r.ValueMap[value.ToString()].ToString();

            if(strValue.Length == 0)
                {
                if(r.HexValue == RadixOption.Hex)
                    {
                    strValue = ToHexString(r.ValueType, FloatCast.Float2Int(value, (FloatValueFormat)r.ByteOrderFormat), r.LeadingZeroes);

                    }
                else if(r.HexValue == RadixOption.Binary)
                    {
                    strValue = Helpers.FormatBinary(Convert.ToString(FloatCast.Float2Int(value, (FloatValueFormat)r.ByteOrderFormat), 2), r.ValueType);
                    }
                else
                    {
                    if(Double.IsInfinity(value) || Double.IsNaN(value))
                        {
                        strValue = "Invalid Value";
                        }
                    else
                        {
                        strValue = string.Format("{0} {1}", value.ToString("F" + r.Decimals.ToString()), r.Units);
                        }
                    }
                }

            UpdateTextInRegistersList(r, strValue);
            } // END UpdateFloatRegisterValue()

        private void UpdateDoubleRegisterValue(RTURegister r, double value)
            {
            if(ToQuickRead(r, value, null, null)) return;

            if(this.InvokeRequired)
                {
                this.Invoke(new MethodInvoker(delegate { UpdateDoubleRegisterValue(r, value); }));
                return;
                }

            string strValue = "";

            if((r.ValueMap != null) && r.ValueMap.ContainsKey(value.ToString()))
                strValue = r.ValueMap[value.ToString()].ToString();

            if(strValue.Length == 0)
                {
                if(r.HexValue == RadixOption.Hex)
                    {
                    strValue += "0x";

                    byte[] cc = BitConverter.GetBytes(value);

                    // The most significant byte is shown first.
                    if(BitConverter.IsLittleEndian)
                        Array.Reverse(cc);

                    foreach(byte b in cc)
                        strValue += string.Format("{0:X2}", b);

                    }
                else if(r.HexValue == RadixOption.Binary)
                    {
                    byte[] cc = BitConverter.GetBytes(value);

                    foreach(byte b in cc)
                        strValue += Helpers.FormatBinary(Convert.ToString(b, 2), r.ValueType);
                    }
                else
                    {
                    if(Double.IsInfinity(value) || Double.IsNaN(value))
                        {
                        strValue = "Invalid Value";
                        }
                    else
                        {
                        strValue = string.Format("{0} {1}", value.ToString("F" + r.Decimals.ToString()), r.Units);
                        }
                    }
                }

            UpdateTextInRegistersList(r, strValue);
            } // END UpdateDoubleRegisterValue()

        private void UpdateTextInRegistersList(RTURegister r, string sValue)
            {
            foreach(ListViewItem itm in _ctrlRegistersDisplay.Items)
                {
                if(r == (RTURegister)itm.Tag)
                    itm.SubItems[2].Text = sValue;
                }

            //==============================
            // LOG TO FILE
            //==============================
            if(Program.Cfg.EnableLoggingToFile)
                {
                long nLogNow = DateTime.Now.Ticks;

                TimeSpan ts = new TimeSpan(nLogNow - GetLastLogTime(r.Address));

                if(ts.TotalSeconds >= Program.Cfg.LogPeriod)
                    {
                    // Save Log
                    try
                        {
                        WriteToValuesLogFile("{0},{1}({2}),{3}",
                            DateTime.Now, r.Alias, r.Address, sValue);
                        }
                    catch
                        {
                        Program.Cfg.EnableLoggingToFile = false;

                        AddLog("WARNING: Write to Values Log File failed. It is disabled.");
                        AddLog("Please check settings. Possibly point to not existing directory or not writable path.");
                        }

                    SetLastLogTime(r.Address, nLogNow);
                    } // Do Logging
                } // Enable Logging To File

            } // END UpdateTextInRegistersList()

        private void SetLastLogTime(int address, long now)
            {
            if(_lastLogTimes.ContainsKey(address))
                {
                _lastLogTimes[address] = now;
                }
            else
                _lastLogTimes.Add(address, now);
            }

        private long GetLastLogTime(int address)
            {
            if(_lastLogTimes.ContainsKey(address))
                return _lastLogTimes[address];

            return DateTime.MinValue.Ticks;
            }

        private async Task WriteARegister(RTURegister r, string value, CancellationToken token)
            {
            int rAddr = Program.Cfg.RegisterAddressBase == 0 ? r.Address + 1 : r.Address;

            try
                {
                if(r.ValueType == RegDataType.Float)
                    {
                    List<float> values = new List<float>() { float.Parse(value) };
                    await _MBClient.WriteBatchRegisterAsync(rAddr, values, (FloatValueFormat)r.ByteOrderFormat, token, Program.Cfg.RegisterAddress6Digits);
                    }
                else if(r.ValueType == RegDataType.Double)
                    {
                    byte[] bb = GalroRa.Modbus.FloatCast.Double2Bytea(double.Parse(value), (DoubleValueFormat)r.ByteOrderFormat);

                    List<int> values = new List<int>()
                        {
                        bb[7] << 8 | bb[6],
                        bb[5] << 8 | bb[4],
                        bb[3] << 8 | bb[2],
                        bb[1] << 8 | bb[0]
                        };

                    await _MBClient.WriteBatchRegisterAsync(rAddr, values, token, Program.Cfg.RegisterAddress6Digits);
                    }
                else if(r.ValueType == RegDataType.Int32 ||
                        r.ValueType == RegDataType.UInt32)
                    {
                    uint uc = FloatCast.EncodeInt((r.ValueType == RegDataType.Int32) ? BitConverter.GetBytes(int.Parse(value)) :
                                                                                      BitConverter.GetBytes(uint.Parse(value)), (FloatValueFormat)r.ByteOrderFormat);
                    List<int> values = new List<int>()
                        {
                        (int)(uc >> 16),
                        (int) uc & 0xFFFF
                        };

                    await _MBClient.WriteBatchRegisterAsync(rAddr, values, token, Program.Cfg.RegisterAddress6Digits);
                    }
                else
                    {
                    List<int> values = new List<int>();

                    if(r.ValueType == RegDataType.Int16)
                        {
                        values.Add(short.Parse(value));
                        }
                    else
                        {
                        values.Add(ushort.Parse(value));
                        }

                    await _MBClient.WriteBatchRegisterAsync(rAddr, values, token, Program.Cfg.RegisterAddress6Digits);
                    }
                }
            catch(System.IO.IOException) // Write time-out
                {
                AddLog("ERROR: Writing Registers failed because of write timeout.");
                }
            catch(System.Net.Sockets.SocketException seMb)
                {
                AddLog(string.Format("ERROR: Writing Registers failed [Socket Exception]: {0}", seMb.Message));
                }
            catch(GalroRa.Modbus.ModbusExceptionException meMb)
                {
                string strMBException = GetModbusExceptionDescription(meMb.Code);

                AddLog(string.Format("ERROR: Writing Registers failed because of Modbus Exception: {0}", strMBException));
                }
            catch(Exception ex)
                {
                AddLog(string.Format("ERROR: Writing Registers failed: {0}", ex.Message));
                }
            finally
                {
                if(_MBClient.BatchWriteSupport)
                    {
                    // Write Multiple Registers
                    if(_MBClient?.LastReply != null &&
                       _MBClient?.LastRequest != null)
                        CheckWriteCount();
                    }

                // Release connection
                if(!_MBClient.Connected)
                    ReleaseConnection();
                }
            } // END WriteARegister()

        private bool CheckWriteCount()
            {
            //
            // Compare Write Count to response
            //
            int requestedRegCount = (_MBClient.LastRequest[4] << 8) | _MBClient.LastRequest[5];
            int responseRegCount = (_MBClient.LastReply[4] << 8) | _MBClient.LastReply[5];

            if(_MBClient is ModbusTcpClient)
                {
                requestedRegCount = (_MBClient.LastRequest[10] << 8) | _MBClient.LastRequest[11];
                responseRegCount = (_MBClient.LastReply[10] << 8) | _MBClient.LastReply[11];
                }

            if(responseRegCount == 0)
                {
                AddLog("ERROR: Write command failed.");
                return false;
                }

            if(requestedRegCount != responseRegCount)
                {
                string errorMsg = string.Format("ERROR: Write command failed. Number of registers to write: {0}, Actually wrote registers: {1}", requestedRegCount, responseRegCount);

                AddLog(errorMsg);
                return false;
                }

            AddLog((responseRegCount > 1) ? "The values were written successfully." : "The value was written successfully.");

            return true;
            }

        private void WriteToValuesLogFile(string format, params object[] arg)
            {
            if(!Program.Cfg.EnableLoggingToFile) return;

            FileStream fs = null;
            TextWriter tw = null;

            try
                {
                if(File.Exists(Program.Cfg.LogFilePath))
                    {
                    fs = new FileStream(Program.Cfg.LogFilePath, FileMode.Append, FileAccess.Write);
                    }
                else
                    {
                    // Create directories if don't exist
                    var sDir = Path.GetDirectoryName(Program.Cfg.LogFilePath);

                    if(!Directory.Exists(sDir))
                        Directory.CreateDirectory(sDir);

                    fs = new FileStream(Program.Cfg.LogFilePath, FileMode.CreateNew, FileAccess.Write);
                    }

                tw = new StreamWriter(fs);

                // write a line of text to the file
                tw.WriteLine(format, arg);
                }
            catch(UnauthorizedAccessException)
                {
                }
            finally
                {
                // close the stream
                if(tw != null)
                    tw.Close();
                }
            } // END WriteToValuesLogFile()

        private void WriteToCommLogFile(string format, params object[] arg)
            {
            if(!Program.Cfg.EnableLoggingMsgToFile) return;

            FileStream fs = null;
            TextWriter tw = null;

            try
                {
                if(File.Exists(Program.Cfg.MsgFilePath))
                    {
                    fs = new FileStream(Program.Cfg.MsgFilePath, FileMode.Append, FileAccess.Write);
                    }
                else
                    {
                    // Create directories if don't exist
                    var sDir = Path.GetDirectoryName(Program.Cfg.MsgFilePath);

                    if(!Directory.Exists(sDir))
                        Directory.CreateDirectory(sDir);

                    fs = new FileStream(Program.Cfg.MsgFilePath, FileMode.CreateNew, FileAccess.Write);
                    }

                tw = new StreamWriter(fs);

                // write a line of text to the file
                tw.Write(format, arg);
                }
            catch(UnauthorizedAccessException)
                {
                }
            finally
                {
                // close the stream
                if(tw != null)
                    tw.Close();
                }
            } // END WriteToCommLogFile()

        private void MM_File_Exit_OnClick(object sender, EventArgs e)
            {
            Close();
            }// END MM_File_Exit_OnClick()


        //=============================
        //
        // Open New Configuration File
        //
        //=============================
        private void MM_File_OpenProject_OnClick(object sender, EventArgs e)
            {
            OnClosing(sender, null);

            var sDir = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\MB Client";

            if(!Directory.Exists(sDir))
                Directory.CreateDirectory(sDir);

            OpenFileDialog dlg = new OpenFileDialog
                {
                InitialDirectory = sDir,
                AddExtension = true,
                CheckFileExists = true,
                DefaultExt = "rtu",
                Filter = "MB Client Configuration Files (*.rtu)|*.rtu"
                };

            if(dlg.ShowDialog() != DialogResult.OK) return;

            OpenProjectFile(dlg.FileName);
            }

        private void OpenProjectFile(string fileName)
            {
            try
                {
                Program.Cfg.SetDefault();
                Program.Cfg.ConfigFilePath = fileName;
                Program.SaveLastOpenFile();

                // Update the list with last files
                ReloadRecentFiles();

                Program.Cfg.LoadConfiguration();
                }
            catch
                {
                MessageBox.Show(
                    "Cannot open project file.\n" +
                    "File format is bad.\n\n" +
                    "File location:\n\n" + Program.Cfg.ConfigFilePath + "\n\n" +
                    "Default configuration will be used.", Program.AppCfg.Title,
                     MessageBoxButtons.OK,
                     MessageBoxIcon.Warning);

                // Use defaults if error
                Program.Cfg.SetDefault();
                }

            // We must close and create a new Dialog for write registers
            writeDlg = null;

            // Change Main Window Title
            SetMainWndTitle();

            // Settings Info
            UpdateSettingsInfoControls();
            ShowLogPane();

            // Monitoring Registers
            ShowRegisters();

            // Buttons
            UpdatePollButtons();

            SetEnable(_btnUpdateSelectedValues, false);
            } // END MM_File_OpenProject_OnClick()

        private void MM_File_SaveProject_OnClick(object sender, EventArgs e)
            {
            // If defaults saved to new file
            if(Program.Cfg.ConfigFilePath.Equals("[Defaults]") || !File.Exists(Program.Cfg.ConfigFilePath))
                {
                MM_File_SaveProjectAs_OnClick(sender, null);
                return;
                }

            SaveConfigurationFile(false);
            }

        public void SaveConfigurationFile(bool askForFile)
            {
            if(string.IsNullOrWhiteSpace(Program.Cfg.ConfigFilePath))
                askForFile = true;

            while(true)
                {
                if(askForFile)
                    {
                    var sDir = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\MB Client";

                    if(!Directory.Exists(sDir))
                        Directory.CreateDirectory(sDir);

                    SaveFileDialog dlg = new SaveFileDialog
                        {
                        InitialDirectory = sDir,
                        AddExtension = true,
                        CheckFileExists = false,
                        DefaultExt = "rtu",
                        Filter = "MB Client Configuration Files (*.rtu)|*.rtu"
                        };

                    if(dlg.ShowDialog() != DialogResult.OK) return;

                    Program.Cfg.ConfigFilePath = dlg.FileName;
                    }

                try
                    {
                    Program.Cfg.SaveConfiguration();
                    }
                catch
                    {
                    if(MessageBox.Show(
                        $"Save configuration failed.\n" +
                        $"File Location:\n\n{Program.Cfg.ConfigFilePath}\n\n" +
                        $"Do you want to select another file to save?\n\n" +
                        $"Yes - select another file and try to save again.\n" +
                        $"No - do not save configuration.", "MB Client",
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.Error) == DialogResult.No)
                        {
                        break;
                        }

                    // Try again
                    askForFile = true;

                    continue;
                    }

                // exit from loop
                break;
                }

            Program.SaveLastOpenFile();

            // Update the list with last files
            ReloadRecentFiles();

            // Change Main Window Title
            SetMainWndTitle();


            // Buttons
            UpdatePollButtons();
            } // END SaveConfigurationFile()

        private void MM_File_NewProject_OnClick(object sender, EventArgs e)
            {
            Program.Cfg.SetDefault();

            // The write dialog's rows belong to the project that was open
            if(writeDlg != null)
                {
                writeDlg.Dispose();
                writeDlg = null;
                }

            // Change Main Window Title
            SetMainWndTitle();

            // Settings Info
            UpdateSettingsInfoControls();
            ShowLogPane();

            // Monitoring Registers
            ShowRegisters();

            // Buttons
            UpdatePollButtons();

            SetEnable(_btnUpdateSelectedValues, false);
            }

        private void MM_File_SaveProjectAs_OnClick(object sender, EventArgs e)
            {
            SaveConfigurationFile(true);
            }

        private void MM_File_CloseProject_OnClick(object sender, EventArgs e)
            {
            // Save Settings before close it
            SaveConfigurationFile(false);

            Program.Cfg.SetDefault();

            // Change Main Window Title
            SetMainWndTitle();

            // Settings Info
            UpdateSettingsInfoControls();
            ShowLogPane();

            // Buttons
            UpdatePollButtons();

            // Clear registers display
            ShowRegisters();

            // We must close and create a new Dialog for write registers
            if(writeDlg != null)
                {
                writeDlg.Dispose();
                writeDlg = null;
                }
            }

        private void MM_Tools_Options_OnClick(object sender, EventArgs e)
            {
            FormOptions dlg = new FormOptions();

            if(dlg.ShowDialog() == DialogResult.OK)
                {
                Program.AppCfg.SaveConfiguration();
                }

            dlg.Dispose();
            }

        private void MM_Tools_GroupManager_OnClick(object sender, EventArgs e)
            {
            }

        private void MM_Tools_PortScanner_OnClick(object sender, EventArgs e)
            {
            _FormPortScanner = new FormPortScanner(this);

            _FormPortScanner.ShowDialog();
            _FormPortScanner.Dispose();
            }
        } // END class
    } // END Namespace
