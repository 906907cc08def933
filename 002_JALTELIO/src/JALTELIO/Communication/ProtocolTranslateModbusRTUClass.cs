namespace JALTELIO.Communication  
{  
    using System;  
    using System.Linq;
    using JALTELIO.Base;
    
    internal class ProtocolTranslateModbusRTUClass  
    {  
        /// <summary>
        /// Byte positions shared by every frame: the slave ID comes first and the function code
        /// second.
        /// </summary>
        private enum BaseOffset : int
        {
            ID = 0,
            FuncCode = 1,
        }

        /// <summary>
        /// Function codes that CreateTxData accepts; it maps its int argument onto these and
        /// rejects every other value.
        /// </summary>
        internal enum FunctionNumber : byte
        {
            NoSupport = 0,
            Read_No3 = 3,
            Read_No4 = 4,
            Write_No15 = 15,
            Write_No16 = 16,
        }

        /// <summary>
        /// Layout of a read reply: the byte count is at 2 and the register data starts at 3.
        /// </summary>
        private enum RxOffset_R : int
        {
            ByteCount = 2,
            Data_Start = 3,
        }

        /// <summary>
        /// Layout of a write frame as received; GetNumberOfDataBytes uses RegCount_Low from here.
        /// </summary>
        private enum RxOffset_W : int
        {
            AdrHigh = 2,
            AdrLow = 3,
            RegCount_High = 4,
            RegCount_Low = 5,
        }

        private enum TxOffset_R : int
        {
            AdrHigh = 2,
            AdrLow = 3,
            RegCount_High = 4,
            RegCount_Low = 5,
        }

        /// <summary>
        /// Layout of a write request: 2-byte address, 2-byte register count, 1-byte byte count,
        /// then data from byte 7.
        /// </summary>
        private enum TxOffset_W : int
        {
            AdrHigh = 2,
            AdrLow = 3,
            RegCount_High = 4,
            RegCount_Low = 5,
            ByteCount = 6,
            Data_Start = 7,
        }

        /// <summary>
        /// In an exception frame the function byte has its top bit set, and the exception code
        /// follows it at byte 2.
        /// </summary>
        private enum TxRxOffset_Exc : int
        {
            ExceptionCode = 2,
        }

        /// <summary>
        /// Computes the Modbus CRC-16 over the first iDataCount bytes. It starts at 0xFFFF and XORs
        /// in each byte. It then shifts right eight times, XORing with 0xA001 whenever the bit
        /// shifted out was 1. With iDataCount 0 the result is 0xFFFF.
        /// </summary>
        private ushort CalcCrc(byte[] bByteData, int iDataCount)  
        {  
            int iIndex;  
            byte bFlag,  
                 bLoop;  
            ushort us = 0xFFFF;  
            
            for (iIndex = 0 ; iIndex < iDataCount ; iIndex++)   
            {  
                us = (ushort)(us ^ bByteData[iIndex]);  
                for (bLoop = 0 ; bLoop < 8 ; bLoop++)   
                {  
                    bFlag = (byte)(us & 0x0001);  
                    us >>= 1;  
                    if (bFlag == 1)   
                    {  
                        us = (ushort)(us ^ 0xA001);  
                    }  
                }  
            }  
            return us;  
        }  
        
        internal int MaxDataReadBSize()   
        {  
            return 250;
        }  
        
        internal int MaxDataWriteBSize()   
        {  
            return 230;
        }  
        
        /// <summary>
        /// StampReset does nothing and StampNow always returns 0, so this class keeps no stamp
        /// between frames.
        /// </summary>
        internal void StampReset()  
        {  
        }  
        
        internal Byte StampNow   
        {  
            get  
            {  
                return 0;  
            }  
        }  
        
        /// <summary>  
        /// This is the main TX builder function!  
        /// </summary>  
        /// <param name="slaveID"></param>  
        /// <param name="rwFuncNo"></param>  
        /// <param name="adr"></param>  
        /// <param name="dataByteSize"></param>  
        /// <param name="writeData"></param>  
        /// <param name="IsDeviceResponse">Should the master generate the request message then IsDeviceResponse is false, if the request message is validate and the device is generate the reply message then it is true.</param>  
        /// <returns> exception code or fail => The return value is empty or null pointer.  </returns>  
        internal byte[] CreateTxData(int slaveID, int rwFuncNo, int adr, int dataByteSize, byte[] writeData, bool IsDeviceResponse)   
        {  
            // Every exception below is swallowed by the final catch and turned into a null return.
            // This covers an ID above 247, an unsupported function, a length mismatch, an odd
            // read-reply length and a null writeData for a write, so callers must test the result
            // for null.
            try  
            {  
                if (slaveID > 247)    
                {  
                    throw new Exception("Only Modbus Slave ID 0 - 247 is supported");  
                }  
                
                Byte   
                    data;  
                Byte[]   
                    send_data = null;      
                // cnt ends up as the number of bytes in front of the CRC, which is also the index
                // where the two CRC bytes are written.
                int   
                    cnt = 0,  
                    crc;  
            
                FunctionNumber   
                    func_no;  
                
                switch (rwFuncNo)  
                {  
                    case 3:      
                        func_no = FunctionNumber.Read_No3;  
                        break; 
                    case 4:      
                        func_no = FunctionNumber.Read_No4;  
                        break;   
                    case 15:    
                        func_no = FunctionNumber.Write_No15;  
                        break; 
                    case 16:    
                        func_no = FunctionNumber.Write_No16;  
                        break; 
                    default:   
                        throw new Exception(LogMessageTool.ToFuncErrorText(ToString(), "CreateTxData()", "Incorrect func = " + rwFuncNo.ToString()));  
                }  
                
                #region Read No 3 and No4  
                if (func_no == FunctionNumber.Read_No3 || func_no == FunctionNumber.Read_No4)  
                {  
                    // Device reply to a read: writeData holds the register bytes to return, and
                    // dataByteSize must equal its length.
                    if (IsDeviceResponse)   
                    {						    
                        // 0        ComID  
                        // 1        Func  
                        // 2        ByteCount  
                        // 3 -N+2   Data  
                        // N+2 - +3 CRC  
                        if(writeData == null || dataByteSize != writeData.Length)  
                        {  
                            var len = writeData == null ? 0 : writeData.Length;  
                            throw new Exception("Data length is not the same expected " + dataByteSize.ToString() + " but is "+ len.ToString());  
                        }  
                        
                        // Example: 4 data bytes give cnt 7 and a 9-byte frame, with the CRC at
                        // indexes 7 and 8.
                        cnt = dataByteSize + 3;      //--3 = ComID + FUNC + ByteCount  
                        send_data = new Byte[cnt + 2];  //--first 3 byte + byte count + 2 px crc  
                        send_data[0] = (Byte)slaveID;  
                        send_data[1] = (Byte)func_no;  
                        send_data[2] = (Byte)(dataByteSize);  
                        // The loop steps by two and reads writeData[i + 1], so the data length
                        // must be even; an odd length runs off the array, throws, and the method
                        // returns null.
                        for (int i = 0; i < dataByteSize; i += 2)   
                        {  
                            // Each word is sent with its bytes swapped: writeData {0x12, 0x34}
                            // goes out as 0x34, 0x12.
                            data = writeData[i];  
                            send_data[3 + i] = writeData[i + 1];  
                            send_data[3 + i + 1] = data;				//--swap 2 bytes  
                        }  
                    }  
                    else  
                    {  
                        // The register count is bytes/2, so an odd byte count is raised by one to ask
                        // for the register that holds its last byte.
                        dataByteSize = dataByteSize + dataByteSize % 2;  
                        // 0        ComID  
                        // 1        Func  
                        // 2        start adr high  
                        // 3        start adr low  
                        // 4        reg_cnt high      //--always 0  
                        // 5        reg_cnt low       //--number of modbus registers (word = 2 bytes)  
                        // 6 - +7   CRC  
                        send_data = new Byte[8];  
                        send_data[0] = (Byte)slaveID;  
                        send_data[1] = (Byte)func_no;  
                        // The start address is sent high byte first. Example: adr 0x0102 with
                        // dataByteSize 5 becomes 6 bytes, which is 3 registers, so the frame is
                        // ID, func, 01 02 00 03 followed by the CRC.
                        send_data[2] = (Byte)(adr >> 8);  
                        send_data[3] = (Byte)adr;  
                        // The register count's high byte is fixed at 0, so a request can ask for
                        // at most 255 registers.
                        send_data[4] = (Byte)0;  
                        send_data[5] = (Byte)(dataByteSize >> 1);  
                        cnt = 6;  
                    }  
                }  
                #endregion  
                
                #region Write No 16  
                // A write request for both 15 and 16 ignores the dataByteSize argument and sizes
                // the frame from writeData alone.
                if (func_no == FunctionNumber.Write_No16 || func_no == FunctionNumber.Write_No15)  
                {  
                    dataByteSize = writeData.Length;  
                    // An odd length is filled up with a zero byte to whole registers.
                    dataByteSize = dataByteSize + dataByteSize % 2;  
                    // When the length grows, Array.Resize gives the local reference a copy padded
                    // with a zero, for example 5 bytes become 6.
                    Array.Resize(ref writeData, dataByteSize);  
                    // The frame holds 7 header bytes (ID, function, two address bytes, two count
                    // bytes and one byte count), then the data and 2 CRC bytes; 4 data bytes give
                    // 13 bytes in all.
                    send_data = new Byte[7 + dataByteSize + 2];  
                    send_data[0] = (Byte)slaveID;  
                    send_data[1] = (Byte)func_no;  
                    send_data[2] = (Byte)(adr >> 8);  
                    send_data[3] = (Byte)adr;  
                    send_data[4] = (Byte)0;  
                    send_data[5] = (Byte)(dataByteSize >> 1);  
                    send_data[6] = (Byte)dataByteSize;  
                    // The words are swapped in the same way as in a read reply. cnt serves as the
                    // loop index here and is set to the CRC position just after.
                    for (cnt=0; cnt < dataByteSize; cnt += 2)  
                    {  
                        data = writeData[cnt];  
                        send_data[7 + cnt] = writeData[cnt + 1];  
                        send_data[7 + cnt + 1] = data;  
                    }  
                    cnt = dataByteSize + 7;  
                }  
                #endregion  
                
                // The CRC covers every byte before index cnt and is stored low byte first, as
                // Modbus RTU sends it.
                crc = CalcCrc(send_data, cnt);  //--The number of bytes are added up so the cnt is an index pointer.  
                send_data[cnt] = (Byte)crc;     //--Little endian  
                send_data[cnt + 1] = (Byte)(crc >> 8);  
                return send_data;  
            }  
            catch{return null;}  
        }  
  
        /// <summary>
        /// Reads the last two bytes as CRC low and then high, and compares the result with CalcCrc
        /// over the rest. The swapped order is accepted too: a frame ending in 0xC4 0x0B passes if
        /// the CRC is 0x0BC4 or 0xC40B. IsDeviceResponse is not used.
        /// </summary>
        internal bool IsDataOkay(Byte[] data, bool IsDeviceResponse)       
        {  
            int hl;  
            int cnt = (data == null) ? 0: data.Length;  
            hl = data[cnt - 1];  
            hl = data[cnt - 2] + (hl << 8);	//--fallow by reversed crc  
            return ((CalcCrc(data, cnt - 2) == hl) || (CalcCrc(data, cnt - 2) ==  (((hl & 0xFF) << 8)|((hl >> 8) & 0xFF))) ) ? true : false;  
        }  

        internal bool IsRxDataOkay(Byte[] data)       
        {  
            return IsDataOkay(data, true);  
        }
  
        /// <summary>
        /// True when the function byte is below 0x80, that is, for a normal frame rather than an
        /// exception reply.
        /// </summary>
        internal bool IsDataRW(Byte[] data, bool IsDeviceResponse)  
        {  
            return (data[1] < 0x80) ? true : false;  
        }  

        /// <summary>
        /// True only for function 3 or 4, whatever the direction of the frame.
        /// </summary>
        internal bool IsRead(Byte[] data, bool IsDeviceResponse)   
        {  
            return ((data[1] == 0x03) || (data[1] == 0x04)) ? true : false;  
        }  

        /// <summary>
        /// Unpacks a read reply. Byte 2 sets the result size, and the data from byte 3 is swapped
        /// back word by word, so a reply built by CreateTxData from {0x12, 0x34} yields {0x12,
        /// 0x34} again. It returns null for other functions and for a zero byte count. Errors are
        /// logged and rethrown rather than turned into null.
        /// </summary>
        internal byte[] GetReadData(Byte[] data, bool IsDeviceResponse)  
        {  
            try  
            {  
                Byte[] rx_data = new byte[data[2]];  
                int i,  
                    index = 0, 
                    length = 0;  
                int func_no = data[1]; 
                if (func_no == 3 || func_no== 4) // Holding registers or input registers               
                {  
                    index = 3;  
                    length = rx_data.Length;  
                    if (data.Count() < length)  
                    {  
                        throw new Exception(String.Format("Data lng ={0} is expecting min. {1}", data.Count(), length));  
                    }  
                    if (length == 0)  
                    {  
                        return null;  
                    }  
                    // Word-wise copying needs an even byte count; an odd one throws inside the
                    // loop and ends in the catch below.
                    for (i = 0; i < length; i += 2)    //--Data are Word by Word  
                    {  
                        rx_data[i+1] = data[index + i];  
                        rx_data[i] = data[index + i + 1];  
                    }  
                }  
                else  
                {  
                    return null;  
                }  
                return rx_data;  
            }  
            catch (Exception ex_2) //--fail => return null  
            {  
                // The rethrown message carries the whole frame in hex. The original exception type
                // is replaced by a plain Exception.
                var dataText = data == null ? "Data is null": NumberConvert.ToHex(data);  
                string msg = "Error: data=" + dataText +  "\n\r" + ex_2.Message + "\n\r";  
                AppConst.Logger.AddFuncLog(true, ToString(), "GetReadData()", msg);  
                throw new Exception(msg);  
            }  
        }  

        /// <summary>
        /// Only function 16 (0x10) counts here. For a function 15 frame, GetStartAdr and
        /// GetNumberOfDataBytes find neither a write nor a read and throw.
        /// </summary>
        internal bool IsWrite(Byte[] data, bool IsDeviceResponse)  
        {  
            return (data[1] == 0x10) ? true : false;    
        }  

        /// <summary>
        /// Always false, whatever the frame holds.
        /// </summary>
        internal bool IsAdrPossible(Byte[] data, bool IsDeviceResponse) 
        { 
            return false;
        }  

        /// <summary>
        /// Reads the big-endian address at bytes 2 and 3, for example 0x01, 0x02 gives 258. Read
        /// requests and write frames use the same offsets.
        /// </summary>
        internal int GetRxAdr(Byte[] data, bool IsDeviceResponse)   
        {  
            return (int)(data[3] | data[2] << 8);  
        }  

        /// <summary>
        /// True when byte 2 is 0x0E or any of the values tested by the three helpers below; the
        /// function code is not checked.
        /// </summary>
        internal bool IsRxWaitForCommand(Byte[] data, bool IsDeviceResponse)  
        {  
            return ((data[2] == 0xE) || (IsRxWaitForFinishMax5S(data, IsDeviceResponse)) || (IsRxWaitForFinishMax60S(data, IsDeviceResponse)) || (IsRxWaitForFinishMax5Min(data, IsDeviceResponse))) ? true : false;  
        }  

        internal bool IsRxWaitForFinishMax5S(Byte[] data, bool IsDeviceResponse)  
        {  
            return  ((data[2] == 0xFC) ? true : false);     //--252  
        }  

        internal bool IsRxWaitForFinishMax60S(Byte[] data, bool IsDeviceResponse)  
        {  
            return  ((data[2] == 0xFE) ? true : false);     //--254  
        }  

        internal bool IsRxWaitForFinishMax5Min(Byte[] data, bool IsDeviceResponse)  
        {  
            return  ((data[2] == 0xFF) ? true : false);     //--255  
        }  

        /// <summary>
        /// Uses the same test as !IsDataRW: a function byte of 0x80 or more marks an exception
        /// reply.
        /// </summary>
        internal bool IsAcknowledge(Byte[] data, bool IsDeviceResponse)   
        {  
            //--Exception code = 0x80 = 128  
            return(data[1] >= 0x80) ? true : false;  
        }  

        /// <summary>
        /// Returns byte 2, which is the exception code when IsAcknowledge is true.
        /// </summary>
        internal int GetRxAcknowledgeCode(Byte[] data, bool IsDeviceResponse)  
        {  
            return (int)data[2];  
        }  
        internal ProtocolType Protocol   
        {   
            get   
            {  
                return ProtocolType.ModbusRTU;  
            }  
        }

        internal int GetFuncNo(byte[] rx_data, bool IsDeviceResponse)
        {
            return (int)rx_data[(int)BaseOffset.FuncCode];
        }

        /// <summary>
        /// Both branches read the same offsets; a frame that is neither function 16 nor a read
        /// makes this throw.
        /// </summary>
        internal int GetStartAdr(byte[] rx_data, bool IsDeviceResponse)
        {
            if (IsWrite(rx_data, IsDeviceResponse))
            {
                return GetRxAdr(rx_data, IsDeviceResponse);
            }
            if (IsRead(rx_data, IsDeviceResponse))
            {
                return GetRxAdr(rx_data, IsDeviceResponse);
            }
            throw new Exception("Unknown protocol type and location for start adr.");
        }

        /// <summary>
        /// For a write, the low register-count byte is doubled, and its high byte is ignored,
        /// matching CreateTxData, which sends 0 there. For a read reply, the byte count at index 2
        /// is returned as is. For a read request, the register count is doubled, so 3 registers
        /// give 6.
        /// </summary>
        internal int GetNumberOfDataBytes(byte[] rx_data, bool IsDeviceResponse)
        {
            if (IsWrite(rx_data, IsDeviceResponse))
            { 
                return rx_data[(int)RxOffset_W.RegCount_Low] * 2;
            }
            if (IsRead(rx_data, IsDeviceResponse))
            {
                if (IsDeviceResponse)
                {
                    //-- Field devices consist of bytes
                    //   instead of WORD like the master-generated response.
                    return rx_data[(int)RxOffset_R.ByteCount];
                }
                //-- On TX - the master defines the start address and number of 
                //   words to be read and is then defined as a mod/Word2 request.
                return rx_data[(int)TxOffset_R.RegCount_Low] * 2;
            }
            throw new Exception("Unknown protocol type and location for number of bytes");
        }

        internal int GetComID(byte[] rx_data, bool IsDeviceResponse)
        {
            return (int)rx_data[(int)BaseOffset.ID];
        }


        /// <summary>
        /// The byte count is worked out outside the try, so its own exception passes through
        /// unchanged. The data is copied from byte 7 and swapped back word by word, and any failure
        /// while copying is reported together with that count.
        /// </summary>
        internal byte[] GetWriteData(byte[] rx_data, bool IsDeviceResponse)
        {
            var dataByteLength = GetNumberOfDataBytes(rx_data, IsDeviceResponse); 
            try
            {
                return rx_data.Copy((int)TxOffset_W.Data_Start, dataByteLength).SwapByteInWord();	//--swap Data
            }
            catch (Exception) 
            {
                throw new Exception("Fail to copy write data! data byte size = " + dataByteLength.ToString());
            }
        }


        /// <summary>
        /// Returns a multi-line text description of a frame and never throws; errors end up in the
        /// text instead. A frame with a valid CRC is decoded field by field. Otherwise the buffer
        /// is scanned for 18-byte blocks.
        /// </summary>
        internal string ToInfo(byte[] input, bool IsDeviceResponse)
        {
            var result = "";

            try
            {
                var chkSumOk = IsDataOkay(input, IsDeviceResponse);

                if (chkSumOk)
                {
                    int idExpected = GetComID(input, IsDeviceResponse);
                    int funcExpected = GetFuncNo(input, IsDeviceResponse);
                    result += $"Type {(IsDeviceResponse ? "Response" : "Request")}" + Environment.NewLine;
                    result += $"ID {idExpected}" + Environment.NewLine;

                    // For an exception frame, 0x80 is taken off before the function is printed, so
                    // 0x83 shows as Func. 3 with an "Exception" prefix.
                    var isFuncException = !IsDataRW(input, IsDeviceResponse);
                    try
                    {
                        var funcVarToUse = funcExpected;
                        if (isFuncException)
                        {
                            funcVarToUse -= 0x80;
                            result += "Exception ";
                        }

                        result += $"Func. {funcVarToUse} / {funcVarToUse.ToString("x")} hex";
                        switch (funcVarToUse)
                        {
                            case 0x3://--read
                            case 0x4:
                                result += " is Read";
                                break;
                            case 0xF: //--write
                            case 0x10:
                                // A function 15 or 16 frame marked as a device response is
                                // reported as an incorrect write reply.
                                if (!IsDeviceResponse) 
                                {
                                    result += " is Write"; //--this is a write request to the slave
                                    break;
                                }
                                else 
                                {
                                    result += " Incorrect write replay from slave!!!!"; 
                                    break;
                                }
                            default:
                                result += " Unknown func. type!";
                                break;
                        }
                    }
                    catch
                    {
                        result += $" Unknown func. type!";
                    }
                    result += Environment.NewLine;

                    if (isFuncException)
                    {
                        var exCode = input[(int)TxRxOffset_Exc.ExceptionCode];
                        result += $"Exception code {exCode} / {exCode.ToString("x")} hex";
                    }
                    else
                    {
                        result += $"Number of Bytes {GetNumberOfDataBytes(input, IsDeviceResponse)}" + Environment.NewLine;
                        // GetReadData has already swapped the words back, and swapping again here
                        // prints the bytes in the order they have in the frame.
                        if (IsDeviceResponse)
                        {
                            byte[] rawData = null;
                            if (IsRead(input, IsDeviceResponse))
                            {
                                rawData = GetReadData(input, IsDeviceResponse);
                            }
                            if (rawData != null)
                            {
                                rawData = rawData.SwapByteInWord();   //--Because data are written Word by Word...
                                result += $"Data is = {NumberConvert.ToHex(rawData)}";
                            }
                        }
                        else //--request
                        {
                            byte[] rawData = null;

                            // GetStartAdr throws for any frame that is not a read or function 16.
                            // The outer catch then adds "Error = " to the text gathered so far.
                            result += $"Start Address {GetStartAdr(input, IsDeviceResponse)}" + Environment.NewLine;
                            if (IsWrite(input, IsDeviceResponse))
                            {
                                rawData = GetWriteData(input, IsDeviceResponse);
                            }
                            if (rawData != null)
                            {
                                // As with a reply, the second swap shows the write data in the
                                // order it has in the frame.
                                rawData = rawData.SwapByteInWord();   //--Because data are written Word by Word...
                                result += $"Data is = {NumberConvert.ToHex(rawData)}" + Environment.NewLine;
                            }
                        }
                    }
                }
                else
                {
                    // With a wrong CRC, a buffer of 18 bytes or more is taken as blocks from
                    // SliceSameSize(0, 18). Each block is checked with its own CRC. Shorter
                    // buffers get only the final status line.
                    if (input != null && input.Length >= 18)
                    {
                        var readBlockList = input.SliceSameSize(0, 18);
                        foreach (var readBlock in readBlockList)
                        {
                            if (IsDataOkay(readBlock, IsDeviceResponse))
                            {
                                result += "¤¤¤¤¤¤¤¤¤¤¤¤¤¤¤¤¤¤" + Environment.NewLine;
                                // Fixed block layout read by index: ID at 0, function at 1, byte
                                // count at 2 (read but not printed), first type at 3, status at 4,
                                // second type at 5, and raw data from 6.
                                var index = 0;
                                result += "ID[" + readBlock[index++].ToString() + "]";
                                result += " func[" + readBlock[index++].ToString() + "]";
                                var bytCnt = readBlock[index++];
                                int[] typeList = new int[]
                                {
                                    readBlock[index++],
                                    0   //--second type not transferd!!!
                                };

                                result += Environment.NewLine;
                                var typeStatus = readBlock[index++];
                                // Status bytes 0x11, 0x01, 0x10 and 0x00 are mapped to text, and
                                // any other value is printed in hex.
                                switch (typeStatus)
                                {
                                    case 0x11:
                                        result += "Both recognized";
                                        break;
                                    case 0x01:
                                        result += $"Lower OK, upper ERROR";
                                        break;
                                    case 0x10:
                                        result += $"Lower ERROR, upper OK";
                                        break;
                                    case 0x00:
                                        result += $"Both ERROR";
                                        break;
                                    default:
                                        result += $"Unknown status" + typeStatus.ToHex(true);
                                        break;
                                }

                                result += Environment.NewLine;
                                typeList[1] = readBlock[index++];
                                foreach (var type in typeList)
                                {
                                    result += " Type[";
                                    switch (type)
                                    {
                                        case 0x00:
                                            result += "none";
                                            break;
                                        case 0x01:
                                            result += "6DI";
                                            break;
                                        case 0x02:
                                            result += "6DO";
                                            break;
                                        case 0x03:
                                            result += "3AI";
                                            break;
                                        case 0x04:
                                            result += "3AO";
                                            break;
                                        default:
                                            result += "Unknown" + type.ToHex(true);
                                            break;
                                    }
                                    result += "]";
                                }

                                result += Environment.NewLine;
                                result += "Raw[" + readBlock.Slice(index, readBlock.Length - index).ToHex(true, false) + "]";
                                // The bytes from index 6 onward are taken in 4-byte groups. Each
                                // group is shown as the bits of its first byte and as the F32Data
                                // value from DataUnion with the BA_DC layout.
                                foreach (var data in readBlock.SliceSameSize(index, 4))
                                {
                                    result += Environment.NewLine;
                                    result += " DI&DO[" + data[0].ToBin(true) + "]/AI&AO[" + new DataUnion().PutByteArray(data, DataUnion.DataByteLayoutType.BA_DC).F32Data + "]";
                                }
                            }
                            else
                            {
                                result += $"Message is {readBlock.ToHex()} is wrong!"+Environment.NewLine;
                            }
                        }
                    }

                    // In this branch chkSumOk is false, so the line always reads "CRC is wrong!".
                    result += $"Message is {(chkSumOk ? "okay" : "CRC is wrong!")}" + Environment.NewLine;
                }
            }
            catch (Exception ex)
            {
                // The message is added to whatever text was built before the failure, and that
                // partial text is returned.
                result += "Error = " + ex.Message;
            }
			return result;
		}
    }  
}  
