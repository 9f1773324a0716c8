/*
 * Talks Modbus RTU as master on one serial port. Each public SendFc method builds a request frame,
 * either with Request or byte by byte, and hands it to Exchange. Exchange fills in the CRC, writes
 * the frame, reads a reply of the length that function implies and checks it. Read functions then
 * unpack the reply's data bytes, mostly through CopyTo. All calls share the SerialPort field,
 * which Open must configure and open first, and each call overwrites modbusStatus, so read it
 * before the next call.
 */
using System;
using System.IO.Ports;
using System.Text;

namespace BaseData
{
    /// <summary>
    /// Modbus RTU over a serial port: the twin of ModbusTCPIP with the same argument formats
    /// (device address decimal, register start hex) and modbusStatus texts. Frames end with the
    /// CRC that BaseData.GetCRC computes; replies are checked for length and CRC.
    /// </summary>
    public class Modbus
    {
        /// <summary>
        /// Text result of the last operation
        /// </summary>
        public string modbusStatus;

        /// <summary>
        /// Single port used by every exchange of this instance; its settings are assigned only in
        /// Open, and Open refuses while the port is open, so changing them needs a Close first.
        /// </summary>
        private SerialPort sp = new SerialPort();

        #region Open / Close
        /// <summary>
        /// Opens the port. parity is "E", "N" or "O"; stopBits is "1", "1.5" or "2".
        /// </summary>
        public bool Open(string portName, int baudRate, int databits, string parity, string stopBits, int iWriteTimeOut, int iReadTimeOut)
        {
            // An already open port is left untouched, settings included, and the call reports
            // failure.
            if (sp.IsOpen)
            {
                modbusStatus = portName + " already opened";
                return false;
            }
            try
            {
                sp.PortName = portName;
                sp.BaudRate = baudRate;
                sp.DataBits = databits;
                // Any parity text other than "E" or "O" gives no parity, and any stop-bit text
                // other than "2" or "1.5" gives one stop bit, so unknown texts are not rejected.
                sp.Parity = parity == "E" ? Parity.Even : parity == "O" ? Parity.Odd : Parity.None;
                sp.StopBits = stopBits == "2" ? StopBits.Two : stopBits == "1.5" ? StopBits.OnePointFive : StopBits.One;
                // SerialPort timeouts are in milliseconds; when a Read waits longer than
                // iReadTimeOut it throws TimeoutException, which Exchange turns into a failed
                // call.
                sp.WriteTimeout = iWriteTimeOut;
                sp.ReadTimeout = iReadTimeOut;
                sp.Open();
                // Drops bytes already waiting in the driver so they are not taken as part of the
                // first reply.
                sp.DiscardInBuffer();
                modbusStatus = portName + " opened successfully";
                return true;
            }
            catch (Exception ex)
            {
                modbusStatus = "Error opening " + portName + ": " + ex.Message;
                return false;
            }
        }

        public bool Close()
        {
            try
            {
                // Closing a port that was never opened still counts as success.
                if (sp.IsOpen)
                    sp.Close();
                modbusStatus = "Close successed";
                return true;
            }
            catch (Exception ex)
            {
                modbusStatus = "Error closing " + sp.PortName + ": " + ex.Message;
                return false;
            }
        }
        #endregion

        #region Frame exchange
        /// <summary>
        /// Adds the CRC to message (its last two bytes are the slots), sends it and reads a reply
        /// of iLength bytes, or the 5-byte exception reply. The reply must echo the device address
        /// and function code and carry a good CRC.
        /// </summary>
        private bool Exchange(byte[] message, int iLength, out byte[] response, string strEvent)
        {
            // response stays null on every failure path.
            response = null;
            if (!sp.IsOpen)
            {
                modbusStatus = "Serial port not open";
                return false;
            }
            // The CRC is written into the request before sending; message[0] and message[1] are
            // compared with the reply afterwards.
            BaseData.GetCRC(ref message);
            byte[] reply = new byte[iLength];
            int k = 0;
            try
            {
                // Clears leftovers from an earlier or late reply so the read below starts at this
                // request's answer.
                sp.DiscardInBuffer();
                sp.Write(message, 0, message.Length);
                // sp.Read may return fewer bytes than asked, so reading repeats until the expected
                // count is in. Example: expecting 9 bytes, reads of 4 and then 5 end the loop.
                while (k < iLength)
                {
                    k += sp.Read(reply, k, iLength - k);
                    // An exception reply is 5 bytes long: address, function|0x80, code, CRC
                    if (k >= 2 && (reply[1] & 0x80) != 0 && iLength > 5)
                        iLength = 5;
                }
            }
            catch (Exception ex)
            {
                modbusStatus = "Error in " + strEvent + " event: " + ex.Message;
                return false;
            }
            // Trims the buffer to 5 bytes when an exception reply shortened iLength, dropping any
            // extra bytes read; otherwise the size is unchanged.
            Array.Resize(ref reply, iLength);
            // The CRC is recomputed on a copy so reply keeps the two CRC bytes actually received
            // for the comparison.
            byte[] check = (byte[])reply.Clone();
            BaseData.GetCRC(ref check);
            // A wrong address or bad CRC is reported as a plain read or write failure, before the
            // function code is looked at.
            if (reply[0] != message[0] || check[iLength - 2] != reply[iLength - 2] || check[iLength - 1] != reply[iLength - 1])
            {
                modbusStatus = strEvent == "read" ? "Read fail" : "Write fail";
                return false;
            }
            // With address and CRC good, a different function byte means an exception reply; the
            // status shows address and function byte, e.g. 01 83 for function 3 refused by device
            // 1.
            if (reply[1] != message[1])
            {
                modbusStatus = "Error Code: " + reply[0].ToString("X2") + " " + reply[1].ToString("X2");
                return false;
            }
            response = reply;
            return true;
        }

        /// <summary>
        /// Request of function fc for iCount registers (or one coil value) from iStart
        /// </summary>
        private static byte[] Request(string strDeviceAddress, byte fc, string strStart, int iCount)
        {
            // strStart is hex text; Convert.ToInt16 with base 16 reads "8000" to "FFFF" as
            // negative values, and the cast back to UInt16 restores 0x8000 to 0xFFFF.
            // strDeviceAddress is decimal and must fit a byte, else Convert.ToByte throws.
            // Example: device "1", fc 3, start "0010", count 2 gives 01 03 00 10 00 02 plus two
            // CRC slots.
            UInt16 iStart = (UInt16)Convert.ToInt16(strStart, 16);
            return new byte[] { Convert.ToByte(strDeviceAddress), fc, (byte)(iStart >> 8), (byte)iStart, (byte)(iCount >> 8), (byte)iCount, 0, 0 };
        }

        /// <summary>
        /// Reads iRegisters registers with function fc into values: bytes in wire order for
        /// byte[], big-endian words for short[] and UInt16[]
        /// </summary>
        private bool ReadRegisters(byte fc, string strDeviceAddress, string strStart, int iRegisters, Array values)
        {
            try
            {
                byte[] response;
                // The expected reply holds address, function, byte count, two bytes per register
                // and the CRC: 2 registers give 5 + 4 = 9 bytes.
                if (!Exchange(Request(strDeviceAddress, fc, strStart, iRegisters), 5 + iRegisters * 2, out response, "read"))
                    return false;
                // The data length comes from the reply's byte count field, not from iRegisters;
                // values must hold at least that many bytes, or half as many words, or the copy
                // throws and the catch reports it.
                byte[] data = new byte[response[2]];
                Array.Copy(response, 3, data, 0, data.Length);
                CopyTo(data, values);
                modbusStatus = "Read successful";
                return true;
            }
            catch (Exception ex)
            {
                modbusStatus = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// byte[] targets get the bytes as received. Any other target is filled word by word, high
        /// byte first, and must be short[] or UInt16[], since the else branch casts to UInt16[].
        /// Example: bytes 12 34 FF FE give 0x1234 and 0xFFFE, which is -2 in a short[]. An odd last
        /// byte is not copied into word arrays.
        /// </summary>
        private static void CopyTo(byte[] data, Array values)
        {
            if (values is byte[])
            {
                Array.Copy(data, values, data.Length);
                return;
            }
            for (int i = 0; i < data.Length / 2; i++)
            {
                int w = (data[i * 2] << 8) | data[i * 2 + 1];
                if (values is short[])
                    ((short[])values)[i] = (short)w;
                else
                    ((UInt16[])values)[i] = (UInt16)w;
            }
        }
        #endregion

        #region Function 03 / 04
        /// <summary>
        /// Function 3 reads holding registers. The three overloads differ only in how CopyTo fills
        /// values, and the ref is never reassigned, so the caller must allocate the array
        /// beforehand.
        /// </summary>
        public bool SendFc03(string strDeviceAddress, string strStart, int iregisters, ref byte[] values)
        {
            return ReadRegisters(3, strDeviceAddress, strStart, iregisters, values);
        }

        public bool SendFc03(string strDeviceAddress, string strStart, int iregisters, ref short[] values)
        {
            return ReadRegisters(3, strDeviceAddress, strStart, iregisters, values);
        }

        public bool SendFc03(string strDeviceAddress, string strStart, int iregisters, ref UInt16[] values)
        {
            return ReadRegisters(3, strDeviceAddress, strStart, iregisters, values);
        }

        /// <summary>
        /// Function 4 reads input registers, with the same reply layout and overload rules as
        /// function 3.
        /// </summary>
        public bool SendFc04(string strDeviceAddress, string strStart, int iregisters, ref byte[] values)
        {
            return ReadRegisters(4, strDeviceAddress, strStart, iregisters, values);
        }

        public bool SendFc04(string strDeviceAddress, string strStart, int iregisters, ref short[] values)
        {
            return ReadRegisters(4, strDeviceAddress, strStart, iregisters, values);
        }

        public bool SendFc04(string strDeviceAddress, string strStart, int iregisters, ref UInt16[] values)
        {
            return ReadRegisters(4, strDeviceAddress, strStart, iregisters, values);
        }
        #endregion

        #region Function 05 / 16
        /// <summary>
        /// Writes one coil: 0xFF00 for on, 0x0000 for off
        /// </summary>
        public bool SendFc05(string strDeviceAddress, string strCoil, bool blOn)
        {
            try
            {
                // Count 0 leaves bytes 4 and 5 zero, so setting byte 4 yields FF 00 for on and 00
                // 00 for off.
                byte[] message = Request(strDeviceAddress, 5, strCoil, 0);
                message[4] = (byte)(blOn ? 0xFF : 0x00);
                byte[] response;
                // The device answers function 5 by echoing the 8-byte request.
                if (!Exchange(message, 8, out response, "write"))
                    return false;
                modbusStatus = "Write successful";
                return true;
            }
            catch (Exception ex)
            {
                modbusStatus = ex.Message;
                return false;
            }
        }

        public bool SendFc16(string strDeviceAddress, string strStart, int iregisters, byte[] values)
        {
            try
            {
                // Pairs of bytes starting at 0, 2, 4 and so on are combined by
                // BaseData.ByteToUInt16, and an odd last byte is dropped; iregisters, not the
                // array length, decides how many words are sent.
                UInt16[] uintValues = new UInt16[values.Length / 2];
                for (int i = 0; i < uintValues.Length; i++)
                    uintValues[i] = (UInt16)BaseData.ByteToUInt16(values, i * 2);
                return SendFc16(strDeviceAddress, strStart, iregisters, uintValues);
            }
            catch (Exception ex)
            {
                modbusStatus = ex.Message;
                return false;
            }
        }

        public bool SendFc16(string strDeviceAddress, string strStart, int iregisters, Int16[] values)
        {
            UInt16[] uintValues = new UInt16[values.Length];
            for (int i = 0; i < values.Length; i++)
                uintValues[i] = (UInt16)values[i];
            return SendFc16(strDeviceAddress, strStart, iregisters, uintValues);
        }

        public bool SendFc16(string strDeviceAddress, string strStart, int iregisters, UInt16[] values)
        {
            try
            {
                byte[] head = Request(strDeviceAddress, 16, strStart, iregisters);
                // The frame is 6 header bytes, 1 byte count, two bytes per register and 2 CRC
                // slots: 2 registers give 9 + 4 = 13 bytes.
                byte[] message = new byte[9 + iregisters * 2];
                Array.Copy(head, message, 6);
                message[6] = (byte)(iregisters * 2);
                for (int i = 0; i < iregisters; i++)
                {
                    // Values go high byte first; values must have at least iregisters entries, or
                    // the index throws into the catch below.
                    message[7 + i * 2] = (byte)(values[i] >> 8);
                    message[8 + i * 2] = (byte)values[i];
                }
                byte[] response;
                // The reply to function 16 is 8 bytes: address, function, start, count and CRC.
                if (!Exchange(message, 8, out response, "write"))
                    return false;
                modbusStatus = "Write successful";
                return true;
            }
            catch (Exception ex)
            {
                modbusStatus = "Error in write event: " + ex.Message;
                return false;
            }
        }
        #endregion

        #region Function 20
        /// <summary>
        /// Reads file records: each row {file, record, length} is a sub-request of reference type
        /// 6; the data of all records is returned joined, without the 2-byte sub-headers.
        /// </summary>
        public bool SendFc20(string strDeviceAddress, int[,] iArrFileRecord, ref byte[] values)
        {
            try
            {
                // Each row of iArrFileRecord is one sub-request with columns file number, record
                // number and record length in registers. The frame is 3 header bytes, 7 bytes per
                // row and 2 CRC slots.
                int iRecords = iArrFileRecord.GetLength(0);
                byte[] message = new byte[5 + iRecords * 7];
                message[0] = Convert.ToByte(strDeviceAddress);
                message[1] = 20;
                message[2] = (byte)(iRecords * 7);
                // The expected reply starts at 5 bytes (address, function, data length, CRC) and
                // grows per row by a 2-byte sub-header plus two bytes per register. Example: one
                // row of length 3 expects 5 + 2 + 6 = 13 bytes.
                int iLength = 5;
                for (int i = 0; i < iRecords; i++)
                {
                    // Reference type 6 opens each sub-request; the three row values follow, high
                    // byte first.
                    message[3 + i * 7] = 6;
                    for (int j = 0; j < 3; j++)
                    {
                        message[4 + i * 7 + j * 2] = (byte)(iArrFileRecord[i, j] >> 8);
                        message[5 + i * 7 + j * 2] = (byte)iArrFileRecord[i, j];
                    }
                    iLength += 2 + iArrFileRecord[i, 2] * 2;
                }
                byte[] response;
                if (!Exchange(message, iLength, out response, "read"))
                    return false;
                // Data starts after address, function and data length. Each record's 2-byte
                // sub-header is skipped and its bytes are appended to values, which must be large
                // enough for all rows, else the index throws into the catch.
                int iIndex = 3, iByteIndex = 0;
                for (int i = 0; i < iRecords; i++)
                {
                    iIndex += 2;
                    for (int j = 0; j < iArrFileRecord[i, 2] * 2; j++)
                        values[iByteIndex++] = response[iIndex++];
                }
                modbusStatus = "Read successful";
                return true;
            }
            catch (Exception ex)
            {
                modbusStatus = ex.Message;
                return false;
            }
        }

        public bool SendFc20(string strDeviceAddress, int[,] iArrFileRecord, ref short[] values)
        {
            // The byte buffer is sized from values at two bytes per element; after a successful
            // read CopyTo turns it into words, high byte first.
            byte[] data = new byte[values.Length * 2];
            if (!SendFc20(strDeviceAddress, iArrFileRecord, ref data))
                return false;
            CopyTo(data, values);
            return true;
        }

        public bool SendFc20(string strDeviceAddress, int[,] iArrFileRecord, ref UInt16[] values)
        {
            byte[] data = new byte[values.Length * 2];
            if (!SendFc20(strDeviceAddress, iArrFileRecord, ref data))
                return false;
            CopyTo(data, values);
            return true;
        }
        #endregion

        #region Test, calibration and custom frames
        /// <summary>
        /// Reads one input register at strStart; true when the device answers it
        /// </summary>
        public bool TestConnection(byte strDeviceAddress, string strStart)
        {
            // The address byte is turned into decimal text because Request parses it that way, and
            // the 2-byte buffer only absorbs the register value. On failure modbusStatus keeps the
            // text set by ReadRegisters.
            if (!ReadRegisters(4, strDeviceAddress.ToString(), strStart, 1, new byte[2]))
                return false;
            modbusStatus = "Test successed";
            return true;
        }

        /// <summary>
        /// Sends a frame whose last two bytes are the CRC slots; the device echoes it
        /// </summary>
        public bool SendCalibration(byte[] message)
        {
            byte[] response;
            return SendCalibration(ref message, out response);
        }

        /// <summary>
        /// As SendCalibration(byte[]); the CRC is written into message and the echo is returned
        /// </summary>
        public bool SendCalibration(ref byte[] message, out byte[] bResposeData)
        {
            try
            {
                // The expected reply length is the request's own length, since the device echoes
                // the frame; an exception reply still cuts it to 5 bytes.
                if (!Exchange(message, message.Length, out bResposeData, "write"))
                    return false;
                modbusStatus = "Write successful";
                return true;
            }
            catch (Exception ex)
            {
                modbusStatus = ex.Message;
                bResposeData = null;
                return false;
            }
        }

        /// <summary>
        /// Sends hex text (CRC added) on the open port and returns what arrives before the read
        /// timeout as hex text
        /// </summary>
        public bool SendCustomData(ref string strSendData, ref string strResposeData)
        {
            // Spaces are removed first, so "01 03 00 00" and "01030000" are the same input. An odd
            // digit count cannot form whole bytes and is refused before anything is sent; non-hex
            // characters throw into the outer catch.
            strSendData = strSendData.Replace(" ", "");
            if (strSendData.Length % 2 != 0)
            {
                modbusStatus = "Send Data Format Error";
                return false;
            }
            try
            {
                // The two extra bytes are the CRC slots; afterwards strSendData is rewritten as
                // the full frame in spaced uppercase hex, CRC included.
                byte[] message = new byte[strSendData.Length / 2 + 2];
                for (int i = 0; i < message.Length - 2; i++)
                    message[i] = Convert.ToByte(strSendData.Substring(i * 2, 2), 16);
                BaseData.GetCRC(ref message);
                strSendData = BitConverter.ToString(message).Replace("-", " ");
                // Nothing checks that the port is open; on a closed port this call throws into the
                // outer catch.
                sp.DiscardInBuffer();
                sp.Write(message, 0, message.Length);
                // Reading goes on until 1024 bytes arrive or the read timeout fires. The timeout
                // is the normal end here and is swallowed, keeping the k bytes already read.
                byte[] response = new byte[1024];
                int k = 0;
                try
                {
                    while (k < response.Length)
                        k += sp.Read(response, k, response.Length - k);
                }
                catch (TimeoutException)
                {
                }
                // The hex text is appended to whatever strResposeData already holds, with single
                // spaces between bytes and none after the last; zero bytes received means failure.
                StringBuilder sb = new StringBuilder(strResposeData);
                for (int i = 0; i < k; i++)
                    sb.Append(i == k - 1 ? response[i].ToString("X2") : response[i].ToString("X2") + " ");
                strResposeData = sb.ToString();
                modbusStatus = k > 0 ? "Read successful" : "Read fail";
                return k > 0;
            }
            catch (Exception ex)
            {
                modbusStatus = "Error in send event: " + ex.Message;
                return false;
            }
        }
        #endregion
    }
}
