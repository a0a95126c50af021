/*
 * Writes one logger file-system sector filled with a single byte value over Modbus, waits, then
 * reads the same sector back and logs both register lists. TestLogger prepares the connection on
 * the calling thread, then runs the work as a background task. The task reads the transaction
 * size, selects bank 0, writes the sector chunk by chunk, pauses, and reads it back. On success
 * the task releases the connection, clears _FileOperationCTS and invokes onCompleted. On a fault,
 * the OnlyOnFaulted continuation does the same.
 */
using GalroRa.Modbus;
using System;
using System.IO.Ports;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ModbusRTUClient
{
    public partial class FormMain : Form
    {
        #region Delegates

        public delegate void AddLogProcDelegate(string logstr, string stackTrace = null);
        public delegate void UpdatePortStatusDelegate(PollStatus Status, bool addItem);
        public delegate void PortScanFinishedDelegate();
        public delegate void UpdateRegisterValueDelegate(RTURegister r, double? dVal, float? fVal, long? iVal);

        #endregion

        /// <summary>
        /// startSector places the first chunk at the file register plus startSector * 4.
        /// checkResponse picks between the retrying write and a single direct client write.
        /// </summary>
        private void TestLogger(int startSector, byte byteValue, bool checkResponse, Action onCompleted)
        {
            AddLog("Prepare Connection ...");

            // Blocks on PrepareConnection's result. On failure, onCompleted is invoked here
            // because no task is started.
            if (!PrepareConnection().Result)
            {
                AddLog("ERROR: Connect failed.");

                onCompleted?.Invoke();

                return;
            }

            Task.Factory.StartNew(() =>
            {
                var values = ReadBatchRegistersWithRetry(WRTU2_MODBUS_FILE_SYSTEM_TRANSACTION_SIZE_REGISTER, 2);

                DoInterpacketDelay(_FileOperationCTS.Token);

                var startAddress = WRTU2_MODBUS_FILE_SYSTEM_FILE_REGISTER + (startSector * 4);

                int transactionSize = 0;

                // Low word comes from values[0] and high word from values[1], giving a register
                // count that is then doubled to bytes. For example, [64, 0] gives 64 registers and
                // 128 bytes.
                transactionSize |= values[0];
                transactionSize |= values[1] << 16;
                transactionSize *= sizeof(ushort);

                int transactionSizeInRegisters = transactionSize / sizeof(ushort);

                AddLog($"Transaction Size: {transactionSize} bytes.");

                // Any exception thrown inside the task faults it and is reported by the
                // continuation below.
                if (transactionSize == 0)
                {
                    throw new Exception("ERROR: Transaction Size is 0.");
                }

                // Each chunk consumes exactly transactionSize bytes of the buffer. Requiring the
                // sector size to be a multiple of it keeps the loops from indexing past the end of
                // registerData.
                if ((WRTU2_FS_SECTOR_SIZE % transactionSize) != 0)
                {
                    throw new Exception("ERROR: Transaction Size is not sector aligned.");
                }

                values.Clear();
                // Writes 0 to the bank-number register before the sector data.
                values.Add(0);

                WriteBatchRegisterWithRetry(WRTU2_GEN2_MODBUS_FILE_SYSTEM_BANK_NUMBER_REGISTER, values);

                DoInterpacketDelay(_FileOperationCTS.Token);

                
                var registerData = new byte[WRTU2_FS_SECTOR_SIZE];

                for (int i = 0; i < WRTU2_FS_SECTOR_SIZE; i++)
                {
                    registerData[i] = byteValue;
                }

                AddLog($"Values write:");

                for (int b = 0; b < WRTU2_FS_SECTOR_SIZE;)
                {
                    if (_FileOperationCTS.IsCancellationRequested)
                    {
                        break;
                    }

                    values.Clear();

                    for (int i = 0; i < transactionSizeInRegisters; i++)
                    {
                        // Packs two bytes per register with the lower-indexed byte in the low
                        // half. For example, byteValue 0xAB gives 0xABAB.
                        int registerVal = 0;

                        registerVal |= registerData[b++];
                        registerVal |= registerData[b++] << 8;

                        values.Add(registerVal);
                    }

                    if (_MBClient is ModbusRtuClient)
                    {
                        Thread.Sleep(1);
                    }

                    if (b > 0)
                    {
                        DoInterpacketDelay(_FileOperationCTS.Token);
                    }

                    AddLog(string.Join(",", values));

                    if (checkResponse)
                    {
                        WriteBatchRegisterWithRetry(startAddress, values);
                    }
                    else
                    {
                        // Sends the chunk through the client once, passing false as its third
                        // argument, without the retry wrapper.
                        _MBClient.WriteBatchRegister(startAddress, values, false);
                    }

                    // The address advances by one per chunk, not by the chunk's register count.
                    startAddress++;
                }

                AddLog($"Wait for 2 seconds...");

                // Fixed two-second pause between the write pass and the read-back pass.
                Thread.Sleep(2000);

                AddLog($"Values read:");

                // Zeroes the buffer so it holds only what the read-back pass fills in.
                for (int i = 0; i < WRTU2_FS_SECTOR_SIZE; i++)
                {
                    registerData[i] = 0;
                }

                startAddress = WRTU2_MODBUS_FILE_SYSTEM_FILE_REGISTER + (startSector * 4);

                for (int b = 0; b < WRTU2_FS_SECTOR_SIZE;)
                {
                    if (_FileOperationCTS.IsCancellationRequested)
                    {
                        break;
                    }

                    if (_MBClient is ModbusRtuClient)
                    {
                        Thread.Sleep(1);
                    }

                    // b is still 0 on the first read, so the inter-packet delay is skipped only
                    // before that read.
                    if (b > 0)
                    {
                        DoInterpacketDelay(_FileOperationCTS.Token);
                    }

                    values = ReadBatchRegistersWithRetry(startAddress, transactionSizeInRegisters);

                    AddLog(string.Join(",", values));

                    foreach (var value in values)
                    {
                        // Unpacks each register low byte first, mirroring the packing in the write
                        // loop.
                        registerData[b++] = (byte)(value & 0xFF);
                        registerData[b++] = (byte)((value & 0xFF00) >> 8);
                    }

                    startAddress++;
                }

                ReleaseConnection();

                _FileOperationCTS = null;

                AddLog("TestLogger Completed.");

                onCompleted?.Invoke();
            })
            .ContinueWith((task) =>
            {
                // Reports the aggregate exception message and the first inner exception's message.
                _FileOperationCTS = null;

                AddLog("ERROR: TestLogger failed.");
                AddLog($"ERROR: Exception: {task.Exception.Message}");
                if (task.Exception.InnerExceptions != null)
                {
                    AddLog($"ERROR: Inner Exception: {task.Exception.InnerException.Message}");
                }

                ReleaseConnection();

                onCompleted?.Invoke();
            }, TaskContinuationOptions.OnlyOnFaulted);
        }
    }
}
