/*
 * Reads and writes device values over a serial Modbus RTU link. MsgValueDescription ties each
 * value to a register start address, a data type and an access mode. ModbusCom reads one typed
 * value at a time, or sorts a list by address, merges adjacent registers into blocks of at most
 * 250 bytes and moves each block in one frame, repeating a failed block one value at a time. Every
 * transfer goes through Read_bytes or Write_bytes, which build a frame with
 * ProtocolTranslateModbusRTUClass and hand it to modbus_com. modbus_com locks the serial port,
 * sends the frame with retries and checks the reply. ModbusDataResult and ModbusDataRequest carry
 * values and per-value success flags back to callers, and two counters record transmit attempts
 * and silent replies.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using JALTELIO.Device.Description.MagFlux6000;
using System.IO.Ports;
using JALTELIO.Communication.ValueEncoders;
using JALTELIO.Base;
using JALTELIO.Base.Config;
using JALTELIO.Device.Value;
using JALTELIO.Device;

namespace JALTELIO.Device.Description.MagFlux6000
{
    /// <summary>
    /// Describes one device value: its register start address in 16-bit words, its data type
    /// (DeviceValueEncoder gives its byte length), its access mode and a help text. The grouping
    /// code in ModbusCom compares Name to detect repeated entries.
    /// </summary>
    internal class MsgValueDescription
    {
        internal DeviceValueID ID { get; private set; }

        internal string Name { get; private set; }

        /// <summary>
        /// Start register address. ModbusCom treats the next value as adjacent when it starts
        /// Length(Datatype)/2 words after this one.
        /// </summary>
        internal int MD_adr { get; private set; }

        internal ValueDataType Datatype { get; private set; }

        internal ValueRW_Type RW { get; private set; }

        internal string Info { get; private set; }

        internal MsgValueDescription(DeviceValueID ValueID, string ValueName, int RegStart, ValueDataType RegType, ValueRW_Type ValueAccess, string Desc)
        {
            this.ID = ValueID;
            this.Name = ValueName;
            this.MD_adr = RegStart;
            this.Datatype = RegType;
            this.RW = ValueAccess;
            // Desc passes through StringTools.ReplaceTagNewLineTag before it is stored, so Info
            // holds the converted text rather than the raw argument.
            this.Info = StringTools.ReplaceTagNewLineTag(Desc);
        }
        /// <summary>
        /// Uses the identifier's enum text as the name, so the grouping code treats two
        /// descriptions of the same ID as the same value.
        /// </summary>
        internal MsgValueDescription(DeviceValueID id, int md_adr, ValueDataType datatype, ValueRW_Type rw, string info) : this(id, id.ToString(), md_adr, datatype, rw, info) { }
        /// <summary>
        /// For values without an identifier; each such description carries DeviceValueID._Empty, so
        /// only Name tells them apart.
        /// </summary>
        internal MsgValueDescription(string name, int md_adr, ValueDataType datatype, ValueRW_Type rw, string info) : this(DeviceValueID._Empty, name, md_adr, datatype, rw, info) { }
        /// <summary>
        /// Placeholder for an unsupported ID, marked by address -1, an empty data type and Unknown
        /// access.
        /// </summary>
        internal MsgValueDescription(DeviceValueID id) : this(id, "Not Supported", -1, ValueDataType._Empty, ValueRW_Type.Unknown, "Not Supported") { }

        public override string ToString()
        {
            // Name is what appears when a description is formatted into log text, as in the block
            // error messages and the Write<T> failure line.
            return Name;
        }
    }
}

namespace JALTELIO.Communication
{
    internal struct DeviceExceptionData
    {
        private int _ExcNo;
        private string _Info;

        internal DeviceExceptionData(int excNo, string info)
        {
            _ExcNo = excNo;
            _Info = info;
        }

        internal int ExcNo { get { return _ExcNo; } set { _ExcNo = value; } }
        internal string Info { get { return _Info; } set { _Info = value; } }

        internal enum SpecialType
        {
            DriverError = -1,
            WaitForReset = 14,
            WaitForFinishMax5s = 252,
            OnlyAnInforead = 253,
            WaitForFinishMax60s = 254,
            WaitForFinishMax5Min = 255
        }
    }
    /// <summary>
    /// Outcome of a single typed read. When the read or decode fails, IsOkay is false and Data
    /// holds the fallback value the caller passed to Read&lt;T&gt;.
    /// </summary>
    internal class ModbusDataResult<T> where T : IComparable, IFormattable, IComparable<T>, IEquatable<T>
    {
        internal bool IsOkay;
        internal T    Data;
        internal MsgValueDescription Info;

        internal ModbusDataResult(bool IsOkay, T DataRW, MsgValueDescription Info)
        {
            this.IsOkay = IsOkay;
            this.Data = DataRW;
            this.Info = Info;
        }
    }
    /// <summary>
    /// Untyped value slot used by the list Read and Write. For reads, Data receives the decoded
    /// object; for writes, it holds the value to encode. IsOkay reports the outcome per value.
    /// </summary>
    internal class ModbusDataRequest
    {
        internal bool   IsOkay;
        internal Object Data;
        internal MsgValueDescription Info;

        internal ModbusDataRequest(bool IsOkay, Object returnReadIn, MsgValueDescription Info)
        {
            this.IsOkay = IsOkay;
            this.Data = returnReadIn;
            this.Info = Info;
        }
        /// <summary>
        /// Write request: IsOkay starts false, and the list Write sets it once the value has been
        /// sent.
        /// </summary>
        internal ModbusDataRequest(Object toWrite, MsgValueDescription Info)
        {
            this.IsOkay = false;
            this.Data = toWrite;
            this.Info = Info;
        }
        /// <summary>
        /// Empty read slot used while grouping; the list Read builds new result objects instead of
        /// filling these.
        /// </summary>
        internal ModbusDataRequest(MsgValueDescription Info)
        {
            this.IsOkay = false;
            this.Data = null;
            this.Info = Info;
        }
    }
    internal class ModbusCom
    {
        /// <summary>
        /// Alignment widths for the interpolated failure text in Write&lt;T&gt;. A negative width
        /// left-aligns, padding to 15 or 7 characters; dig_value right-aligns the value in 10
        /// characters.
        /// </summary>
        private const int ch_lng_dv = -15;
        private const int ch_lng_Version = -3;
        private const int ch_lng_MD_adr = -7;
        private const int dig_value = 10;

        /// <summary>
        /// The port object is also the lock that serialises all access, so modbus_com holds it for
        /// a whole request and reply, including any wait it performs.
        /// </summary>
        SerialPort _serial      = null;
        int _retry              = 0;
        /// <summary>
        /// With a 50 ms poll step, the receive wait runs 1000/50 = 20 polls, about one second per
        /// attempt.
        /// </summary>
        readonly int _MaxWaitForComRX_ms = 1000;
        readonly int _DelayBetweenRxByteCheck_ms = 50;

        public override string ToString()
        {
            string str = "ModbusCom:";
            if (_serial != null)
            {
                // Timeout is shown in whole seconds by integer division, so the 1000 ms limit
                // prints as 1.
                str += string.Format(" COM={0}, Baud={1}, Parity={2}, Retry={3}, Timeout={4}s",
                                     _serial.PortName,
                                     _serial.BaudRate,
                                     _serial.Parity,
                                     _retry,
                                     _MaxWaitForComRX_ms/1000);
            }
            else 
            {
                str += " Has no serial setup!";
            }
            return str;
        }

        /// <summary>
        /// MsgCount counts every transmit attempt, retries included. MsgErrorCount counts attempts
        /// that got no byte back, so three silent tries in one call add three to each.
        /// </summary>
        internal int MsgErrorCount { get; private set; }
        internal int MsgCount { get; private set; }

        internal void ResetMsgCounters()
        {
            MsgCount = MsgErrorCount = 0;
        }

        internal SerialPortSettingClass ComSetting { get; private set; }

        /// <summary>
        /// Settings are stored in ComSetting first, then Open applies them to the port. An
        /// exception from opening the port leaves the constructor, and _retry is assigned only
        /// after Open returns.
        /// </summary>
        internal ModbusCom(string serial_port, uint baudRate, Parity parity, int retry = 3)
        {
            ResetMsgCounters();
            
            _serial = new SerialPort();

            // Open locks the same port object again; C# locks are re-entrant on the same thread,
            // so this nested lock does not block.
            lock (_serial)
            {
                if (ComSetting == null) ComSetting = new SerialPortSettingClass();
                ComSetting.PortAsTxt    = serial_port;
                ComSetting.BaudRateAsValue = (int)baudRate;
                ComSetting.Parity       = parity;
                ComSetting.DtrStartLevel = ComSetting.RtsStartLevel = true;

                Open();

                _retry = retry;
            }
        }

        /// <summary>
        /// Reconfigures the port only when one of its settings differs from ComSetting or
        /// ReadTimeout is not 100 ms. It closes the port first, because PortName cannot be changed
        /// on an open SerialPort. It then opens the port if it is closed and reports IsOpen.
        /// </summary>
        internal bool Open()
        {
            bool wasBuild = true;

            if (_serial == null) return false;

            lock (_serial)
            {
                // The single & evaluates every comparison without short-circuiting. A new
                // SerialPort starts with an infinite ReadTimeout, so the first call always takes
                // this branch.
                if (!(    wasBuild
                    & (_serial.PortName     == ComSetting.PortAsTxt)
                    & (_serial.BaudRate     == ComSetting.BaudRateAsValue)
                    & (_serial.Parity       == ComSetting.Parity)
                    & (_serial.DtrEnable    == ComSetting.DtrStartLevel)
                    & (_serial.RtsEnable    == ComSetting.RtsStartLevel)
                    & (_serial.ReadTimeout  == 100)
                    ))
                {
                    _serial.Close();

                    _serial.PortName = ComSetting.PortAsTxt;
                    _serial.BaudRate = ComSetting.BaudRateAsValue;
                    _serial.Parity = ComSetting.Parity;
                    _serial.DtrEnable = _serial.RtsEnable = ComSetting.DtrStartLevel;
                    _serial.ReadTimeout = 100;
                }
                    
                if (!_serial.IsOpen) 
                    _serial.Open();
            }

            // SerialPort.Open throws rather than returning on failure, so that exception reaches
            // the caller instead of a false result.
            return IsConnected();
        }

        internal bool IsConnected()
        {
            if(_serial == null) return false;

            lock (_serial)
            {
                return _serial.IsOpen;
            }            
        }
        /// <summary>
        /// Always returns true, even when no port exists. The port keeps its configuration, and
        /// Open or the next modbus_com call reopens it.
        /// </summary>
        internal bool CloseConnection()
        {
            if (_serial != null)
            {
                lock (_serial)
                {
                    _serial.Close();
                }
            }
            return true;
        }
        /// <summary>
        /// Reads Length(Datatype) bytes from the start address, decodes them and casts the object
        /// to T. On any failure, including a cast to the wrong T, the error is logged and the
        /// result has IsOkay false. Data is then still the retValue argument, because the
        /// assignment never completed.
        /// </summary>
        internal ModbusDataResult<T> Read<T>(int device_id, MsgValueDescription dv, T retValue = default) where T : IComparable, IFormattable, IComparable<T>, IEquatable<T>
        {
            ModbusDataResult<T> retValueIs = null;
            try
            {
                retValue    = (T)DeviceValueEncoder.Decode(Read_bytes(device_id, dv.MD_adr, DeviceValueEncoder.Length(dv.Datatype)), dv.Datatype);
                retValueIs  = new ModbusDataResult<T>(true, retValue, dv);
            }
            catch (Exception ex)
            {
                string str = string.Format("Read error! from ID={0} name={1} adr={2} with {3}\n\r", device_id, dv.Name, dv.MD_adr, 
                                                                                                     DeviceValueEncoder.Length(dv.Datatype)) + ex.Message + "\n\r";

                AppConst.Logger.AddFuncLog(true, ToString(),  "Read()", str);

                retValueIs  = new ModbusDataResult<T>(false, retValue, dv); 
            }

            return retValueIs;
        }
        /// <summary>
        /// Sorts dvList in place by address, so the caller's list order changes. Returns null for
        /// an empty list, because no block is formed. Also returns null, with one log entry per
        /// value, when an error escapes a block.
        /// </summary>
        internal List<ModbusDataRequest> Read(int device_id, List<MsgValueDescription> dvList)
        {
            List<ModbusDataRequest> retValueIs   = null;

            try
            {
                dvList.Sort((MsgValueDescription dvA, MsgValueDescription dvB) => { return dvA.MD_adr.CompareTo(dvB.MD_adr); });

                List<List<ModbusDataRequest>> listFor_ranges = new List<List<ModbusDataRequest>>();

                foreach (MsgValueDescription dv in dvList)
                {
                    // The first value opens the first block.
                    if (listFor_ranges.Count == 0 || listFor_ranges.Last().Count == 0)
                    {
                        if (listFor_ranges.Count == 0) listFor_ranges.Add(new List<ModbusDataRequest>());
                        listFor_ranges.Last().Add(new ModbusDataRequest(dv));
                        continue;
                    }

                    MsgValueDescription dv_last = listFor_ranges.Last().Last().Info;

                    {
                        // A value whose name matches the previous entry of the current block is
                        // dropped and gets no result entry; only that previous entry is compared.
                        if (dv_last.Name == dv.Name) continue;
                        {
                            // Length gives bytes, while addresses count 16-bit registers, so the
                            // next adjacent value starts Length/2 words later. For example, a last
                            // value at 100 with 4 bytes expects 102: a value at 102 joins the
                            // block, and one at 104 opens a new block.
                            int adrTmp = dv_last.MD_adr + DeviceValueEncoder.Length(dv_last.Datatype) / 2 ; //bytes to words
                            if (dv.MD_adr != adrTmp)
                            {
                                listFor_ranges.Add(new List<ModbusDataRequest>());
                            }
                        }
                        listFor_ranges.Last().Add(new ModbusDataRequest(dv)); 
                    }
                }

                foreach(List<ModbusDataRequest> todoRange in listFor_ranges) 
                {
                    // Marks where this block's results start, so a failed block can remove only
                    // its own entries.
                    int countBefore = retValueIs == null ? 0 : retValueIs.Count;
                    try
                    {
                        MsgValueDescription dv_first    = todoRange.First().Info;
                        MsgValueDescription dv_last     = todoRange.Last().Info;
                        
                        int startAdr    = dv_first.MD_adr;
                        // Span in bytes from the first register to the end of the last value. A
                        // first value at 100 and a last at 102 with 2 bytes give (102 + 1 - 100) *
                        // 2 = 6. No gaps occur inside a block, because only adjacent values join
                        // it.
                        int bytesCount  = (((dv_last.MD_adr + DeviceValueEncoder.Length(dv_last.Datatype)/2) - startAdr) * 2);
                        // 250 bytes is 125 registers, the most one Modbus function 3 reply can
                        // carry; a longer block goes to the per-value path below.
                        if ((bytesCount < 0) || (bytesCount > 250)) throw new Exception(string.Format("Block length limit Error is {0}", bytesCount));

                        byte[] bytes    = Read_bytes(device_id, startAdr, bytesCount);
                        if (bytes == null) throw new Exception(string.Format("Read block error! from ID={0} from {1} to {2}", device_id
                                                                                                                                , dv_first
                                                                                                                                , dv_last));

                        foreach (ModbusDataRequest toFilled in todoRange)
                        {
                            MsgValueDescription toFilledDvInfo = toFilled.Info;

                            // Byte offset of this value inside the block: a value at 102 in a
                            // block starting at 100 begins at byte 4.
                            int adrOff      = (toFilledDvInfo.MD_adr - startAdr)*2;
                            object result   = DeviceValueEncoder.Decode(  ByteArrayExtensionClass.Copy(bytes
                                                                                                      , adrOff
                                                                                                      , DeviceValueEncoder.Length(toFilledDvInfo.Datatype)) 
                                                                            , toFilledDvInfo.Datatype);
                            if (retValueIs == null) retValueIs = new List<ModbusDataRequest>();
                            retValueIs.Add(new ModbusDataRequest(true, result, toFilledDvInfo));
                        }
                    }
                    catch 
                    {
                        // Any failure in the block, including a failed decode, drops the values
                        // this block already added and repeats the reads one value at a time. An
                        // exception thrown here escapes to the outer catch, which logs every entry
                        // and returns null for the whole list, including blocks already read.
                        if (retValueIs != null) retValueIs.RemoveRange(countBefore, retValueIs.Count - countBefore);
                        foreach (ModbusDataRequest toFilled in todoRange)
                        {
                            MsgValueDescription toFilledDvInfo = toFilled.Info;
                            // Each value here is its own request at its own address, so one
                            // unreadable register no longer spoils its neighbours' data.
                            object result   = DeviceValueEncoder.Decode(Read_bytes(device_id, toFilledDvInfo.MD_adr, DeviceValueEncoder.Length(toFilledDvInfo.Datatype)), toFilledDvInfo.Datatype);
                            if (retValueIs == null) retValueIs = new List<ModbusDataRequest>();
                            // Entries from this path are marked IsOkay true, like block results.
                            retValueIs.Add(new ModbusDataRequest(true, result, toFilledDvInfo));
                        }
                    }
                }
                return retValueIs;
            }
            catch (Exception ex)
            {
                string str;
                // A null dvList makes Sort throw and lands in the else branch; otherwise one log
                // line is written for each requested value.
                if (dvList != null && dvList.Count() > 0)
                {
                    foreach (MsgValueDescription dv in dvList)
                    {
                        str = string.Format("Read error! from ID={0} name={1} adr={2}\n\r", device_id, dv.Name, dv.MD_adr) + ex.Message + "\n\r";
                        AppConst.Logger.AddFuncLog(true, ToString(), "Read()", str);
                    }
                }
                else
                {
                    str = string.Format("Read error! from ID={0}\n\r", device_id) + ex.Message + "\n\r";
                    Console.WriteLine(str);
                    AppConst.Logger.AddFuncLog(true, ToString(), "Read()", str);
                }
                retValueIs = null;
            }
            return retValueIs;
        }

        /// <summary>
        /// Encodes value for the description's data type and writes it in one multi-register
        /// request. Returns false, after logging, if the device gives no valid reply or encoding
        /// throws. The log line uses the alignment widths declared above.
        /// </summary>
        internal bool Write<T>(int device_id, MsgValueDescription dv, T value)
                           where T : IComparable, IFormattable, IConvertible, IComparable<T>, IEquatable<T>
        {
            bool success = true;

            try
            {
                byte[] byteToWrite = DeviceValueEncoder.Encode(value, dv.Datatype);
                if (!Write_bytes(device_id, dv.MD_adr, byteToWrite))
                {
                    string str = $"Write failed={dv,ch_lng_dv}: Tag={dv.ID}  Adr={dv.MD_adr,ch_lng_MD_adr} value={value,dig_value}";
                    AppConst.Logger.AddFuncLog(true, ToString(),  "Write()", str);
                    success = false;
                }
            }
            catch (Exception ex)
            {
                string str = string.Format("Write error! to ID={0} name={1} adr={2} with {3}\n\r", device_id     , dv.Name 
                                                                                                 , dv.MD_adr     , DeviceValueEncoder.Length(dv.Datatype)) 
                                                                                               + ex.Message + "\n\r";
                Console.WriteLine(str);
                AppConst.Logger.AddFuncLog(true, ToString(),  "Write()", str);
                success = false;
            }
            return success;

        }

        /// <summary>
        /// Writes each request's Data and sets its IsOkay; the returned list holds the same request
        /// objects. reqList is sorted in place by address and grouped into adjacent blocks as in
        /// the list Read.
        /// </summary>
        internal List<ModbusDataRequest> Write(int device_id, List<ModbusDataRequest> reqList)
        {
            List<ModbusDataRequest> result = null;

            try
            {
                reqList.Sort((ModbusDataRequest dvA, ModbusDataRequest dvB) => { return dvA.Info.MD_adr.CompareTo(dvB.Info.MD_adr); });

                List<List<ModbusDataRequest>> listFor_ranges = new List<List<ModbusDataRequest>>();

                foreach (ModbusDataRequest dv in reqList)
                {
                    if (listFor_ranges.Count == 0 || listFor_ranges.Last().Count == 0)
                    {
                        if (listFor_ranges.Count == 0) listFor_ranges.Add(new List<ModbusDataRequest>());
                        listFor_ranges.Last().Add(dv);
                        continue;
                    }

                    MsgValueDescription dv_last = listFor_ranges.Last().Last().Info;

                    {
                        // Unlike the read side, a repeated name aborts the whole call before
                        // anything is sent, because grouping finishes before the first write. The
                        // outer catch then logs and returns null.
                        if (dv_last.Name == dv.Info.Name)
                            throw new Exception("Only a single Write object to " + dv_last.Name + " is allowed!");
                        {
                            int adrTmp = dv_last.MD_adr + DeviceValueEncoder.Length(dv_last.Datatype) / 2; //bytes to words
                            if (dv.Info.MD_adr != adrTmp)
                            {
                                listFor_ranges.Add(new List<ModbusDataRequest>());
                            }
                        }
                        listFor_ranges.Last().Add(dv);
                    }
                }

                foreach (List<ModbusDataRequest> todoRange in listFor_ranges)
                {
                    try
                    {
                        MsgValueDescription dv_first = todoRange.First().Info;
                        MsgValueDescription dv_last = todoRange.Last().Info;

                        int startAdr = dv_first.MD_adr;
                        // Same block span as in the list Read; the encoded bytes below must fill
                        // it exactly.
                        int bytesCount = (((dv_last.MD_adr + DeviceValueEncoder.Length(dv_last.Datatype) / 2) - startAdr) * 2);
                        if ((bytesCount < 0) || (bytesCount > 250)) throw new Exception(string.Format("Block length limit Error is {0}", bytesCount));

                        List<byte> bytesToWrite = new List<byte>();

                        foreach (ModbusDataRequest toWrite in todoRange)
                        {
                            byte[] bytes = DeviceValueEncoder.Encode(toWrite.Data, toWrite.Info.Datatype);
                            if (bytes == null) throw new Exception("Fail getting write byte data for " + toWrite.Info.Name);

                            bytesToWrite.AddRange(bytes);
                        }

                        // A mismatch means an encoder produced a length other than
                        // Length(Datatype) for some value; the block is then retried value by
                        // value.
                        if(bytesCount != bytesToWrite.Count) 
                            throw new Exception(string.Format("Group write from {0} to {1} expected={2} bytes, encoded was={3} bytes"
                                                              , dv_first.Name
                                                              , dv_last.Name
                                                              , bytesCount
                                                              , bytesToWrite.Count));

                        // A failed block write also falls to the per-value path, so every value of
                        // the block is sent again individually.
                        if (!Write_bytes(device_id, startAdr, bytesToWrite.ToArray()))
                        {
                            throw new Exception(string.Format("Write block error! from ID={0} from {1} to {2}", device_id
                                                                                                                  , dv_first
                                                                                                                  , dv_last));
                        }
                        if (result == null) result = new List<ModbusDataRequest>();
                        foreach (ModbusDataRequest toFilled in todoRange)
                        {
                            // All values share the block's single reply, so they are marked okay
                            // together.
                            toFilled.IsOkay = true;
                            result.Add(toFilled);
                        }                        
                    }
                    catch 
                    {
                        if (result == null) result = new List<ModbusDataRequest>();
                        foreach (ModbusDataRequest toWrite in todoRange)
                        {
                            MsgValueDescription toWriteDvInfo = toWrite.Info;
                            // If Encode returns null, Write_bytes fails on its Length inside its
                            // own try and returns false, so only this request is marked failed. If
                            // Encode throws, the outer catch discards the whole result.
                            byte[] bytes = DeviceValueEncoder.Encode(toWrite.Data, toWrite.Info.Datatype);

                            toWrite.IsOkay = Write_bytes(device_id, toWriteDvInfo.MD_adr, bytes);
                            result.Add(toWrite);
                        }
                    }
                }
                return result;                
            }
            catch (Exception ex)
            {
                string str;
                if (reqList != null && reqList.Count() > 0)
                {
                    foreach (ModbusDataRequest dv in reqList)
                    {
                        str = string.Format("Write error! from ID={0} name={1} adr={2}\n\r", device_id, dv.Info.Name, dv.Info.MD_adr) + ex.Message + "\n\r";
                        AppConst.Logger.AddFuncLog(true, ToString(), "Write()", str);
                    }
                }
                else
                {
                    str = string.Format("Write error! from ID={0}\n\r", device_id) + ex.Message + "\n\r";
                    Console.WriteLine(str);
                    AppConst.Logger.AddFuncLog(true, ToString(), "Write()", str);
                }
                // A null return here also covers blocks that were already written before the
                // error.
                result = null;
            }
            return result;
        }


        /// <summary>
        /// Builds a function 3 read frame for num_of_bytes bytes from md_adr with a new protocol
        /// translator. Returns the payload that modbus_com extracted, or null on any failure. The
        /// write flag stays false, so its log text always says Read.
        /// </summary>
        internal byte[] Read_bytes(int device_id, int md_adr, int num_of_bytes)
        {
            bool write = false;
            try
            {
                ProtocolTranslateModbusRTUClass p = new ProtocolTranslateModbusRTUClass();
                byte[] tx_data = p.CreateTxData(device_id, (int)Func_RD.No3, md_adr, num_of_bytes, null, write);
                return modbus_com(md_adr, tx_data, write, p);
            }
            catch (Exception ex)
            {
                string str = string.Format("!error No data received from ID={0} adr={1} with {2} to {3}\n\r", device_id, md_adr,
                                                                                                               num_of_bytes,
                                                                                                               write ? "Write" : "Read") + ex.Message + "\n\r";
                AppConst.Logger.AddFuncLog(true, ToString(), "Read_bytes()", str);
                return null;
            }
        }
        /// <summary>
        /// Sends write_data with function 16, starting at md_adr. Returns true only when modbus_com
        /// returns the confirmed reply; any exception, including a null write_data, is logged and
        /// gives false.
        /// </summary>
        internal bool Write_bytes(int device_id, int md_adr, byte[] write_data)
        {            
            bool write = true;
            try
            {
                ProtocolTranslateModbusRTUClass p = new ProtocolTranslateModbusRTUClass();
                byte[] tx_data = p.CreateTxData(device_id, (int)Func_WR.No16, md_adr, write_data.Length, write_data, write);
                if (modbus_com(md_adr, tx_data, write, p) != null) return true;
            }
            catch (Exception ex)
            {
                string str = string.Format("!error writing data to ID={0} adr={1} to {2}\n\r", device_id, md_adr, write ? "Write" : "Read") + ex.Message + "\n\r"; 
                AppConst.Logger.AddFuncLog(true, ToString(), "Write_bytes()", str);
            }
            return false;
        }
        /// <summary>
        /// Holds the port lock for the whole exchange, including retries and any wait the device
        /// requests, so calls from other threads queue behind it. Returns the read payload for
        /// reads and the raw reply frame for writes. Returns null for errors and for wait or
        /// acknowledge replies.
        /// </summary>
        internal byte[] modbus_com(int md_adr, byte[] tx_data, bool is_write, ProtocolTranslateModbusRTUClass p_transate)
        {
            lock (_serial)
            {
                try
                {
                    byte[] return_data = null;
                    // Attempt counter for the do-while below, which always sends once. With _retry
                    // 3 the frame goes out at most three times; _retry 0 or 1 gives one attempt.
                    int rety = 0;
                    do
                    {
                        MsgCount++;

                        if (!_serial.IsOpen) _serial.Open();
                        // Stale bytes from an earlier, late reply are dropped so they cannot be
                        // taken for this answer.
                        _serial.DiscardInBuffer();

                        _serial.Write(tx_data, 0, tx_data.Length);

                        int lastCount = 0;
                        // Polls every 50 ms, up to 20 times. A reply counts as complete once bytes
                        // have arrived and their count did not change during one poll interval.
                        int waitWatchDog = _MaxWaitForComRX_ms/ _DelayBetweenRxByteCheck_ms;
                        do
                        {
                            lastCount = _serial.BytesToRead;

                            System.Threading.Thread.Sleep(_DelayBetweenRxByteCheck_ms);

                            if ((lastCount > 0) && (lastCount == _serial.BytesToRead)) break;
                        }
                        while (--waitWatchDog > 0);
                        if (_serial.BytesToRead <= 0) MsgErrorCount++;
                        
                        if (_serial.BytesToRead > 0) break;
                    }
                    while (++rety < _retry);

                    if (_serial.BytesToRead <= 0) throw new Exception("!error No data received from device");
                    
                    // Takes every byte present, so the translator sees the whole frame that the
                    // gap check accepted.
                    int num = _serial.BytesToRead;
                    var rx_data = new byte[num];
                    _serial.Read(rx_data, 0, num);

                    if (p_transate.IsDataRW(rx_data, true))
                    {                        
                        if (!is_write)
                        {
                            if (p_transate.IsRead(rx_data, true))
                            {
                                return_data = p_transate.GetReadData(rx_data, true);
                            }
                            else throw new Exception("Data Rx Wrong");                            
                        }
                        else
                        {
                            bool isWrite = p_transate.IsWrite(rx_data, true);
                            int  rxAdr   = p_transate.GetRxAdr(rx_data, true);

                            // A write echo is accepted when its address equals md_adr, or when the
                            // translator reports that the reply carries no address to compare.
                            if (isWrite && (!p_transate.IsAdrPossible(rx_data, true) || rxAdr == md_adr)) 
                            {
                                return rx_data;
                            }
                            else throw new Exception("Data Rx Wrong");   
                        }
                    }
                    else if (!p_transate.IsRxWaitForCommand(rx_data, true))
                    {
                        p_transate.GetRxAcknowledgeCode(rx_data, true);
                    }
                    else if (p_transate.IsRxWaitForFinishMax60S(rx_data, true))
                    {
                        // A wait reply makes the thread sleep for the announced maximum while
                        // still holding the port lock. The frame is not sent again here, and the
                        // call returns null.
                        System.Threading.Thread.Sleep(60000);
                    }
                    else if (p_transate.IsRxWaitForFinishMax5Min(rx_data, true))
                    {
                        System.Threading.Thread.Sleep(60000 * 5);
                    }
                    else if (p_transate.IsRxWaitForFinishMax5S(rx_data, true))
                    {
                        System.Threading.Thread.Sleep(5000);
                    }
                    else
                    {
                        // A wait reply that matches none of the three durations also waits 5 s.
                        System.Threading.Thread.Sleep(5000);
                    }
                    return return_data;
                }
                catch (System.Exception ex)
                {
                    // Every error in the exchange ends here, including no reply after all attempts
                    // and a mismatched reply. It is logged, and null is returned, which Read_bytes
                    // and Write_bytes treat as failure.
                    string str = "Error: \n\r" + ex.Message + "\n\r";
                    AppConst.Logger.AddFuncLog(true, ToString(), "modbus_com()", str);
                    return null;
                }

            }
        }
    }
}
