/*
 * Speaks Modbus TCP to a device over one shared socket, sc. Each method builds a request frame by
 * hand behind a 7-byte MBAP header, sends it, pauses for iSendWaitReceive, makes a single Receive
 * into a fresh 1024-byte buffer, and parses that reply into arrays the caller supplies. Overloads
 * without an IP argument use whatever socket Open or an earlier call left in sc. Overloads with IP
 * and port close sc and connect again first, and the new socket stays in sc for later calls. Each
 * public method returns a bool and writes text into modbusStatus. No locking is used, so a reply
 * is matched to its request only by sending and then receiving in order.
 */
using System;
using System.Net.Sockets;
using System.Threading;

namespace BaseData
{
    /// <summary>  
    /// Summary description for Modbus.  
    /// </summary>  
    ///  
    public class ModbusTCPIP
    {
        #region Variables
        #region Public  
        /// <summary>  
        /// Munication modbusStatus  
        /// </summary>  
        public string modbusStatus;
        /// <summary>  
        /// Socket  
        /// </summary>  
        public Socket sc;
        #endregion
        #region Private  
        /// <summary>  
        /// Waiting time after receive command after sending command  
        /// </summary>  
        int iSendWaitReceive = 50;
        /// <summary>  
        /// TimeOut  
        /// </summary>  
        int iTimeOut = 1000;
        /// <summary>  
        /// Instead of proper time to wait after the connection was established in milliseconds.   
        /// </summary>  
        int iConnectBeginWait = 5;
        #endregion
        #endregion
        #region Methods
        #region Open
        /// <summary>  
        /// Connect  
        /// </summary>  
        /// <param name="strIP">IP Address</param>  
        /// <param name="iPort">Port</param>  
        /// <returns></returns>  
        public bool Open(string strIP, int iPort)
        { 
            // Pings the host first and only creates a socket if the ping succeeds. A device that
            // accepts TCP but does not answer ICMP echo is reported by the ping status name, for
            // example TimedOut, and is never connected. On success the old socket in sc is
            // replaced, and the new one becomes the connection used by every overload that takes
            // no IP. Any exception ends in false with its message in modbusStatus. Examples are a
            // host Ping cannot resolve, text that IPAddress.Parse rejects, or a refused
            // connection.
            try
            {
                System.Net.NetworkInformation.Ping myPing = new System.Net.NetworkInformation.Ping();
                System.Net.NetworkInformation.PingReply reply = myPing.Send(strIP);
                if (reply.Status == System.Net.NetworkInformation.IPStatus.Success)
                {  
                    // The previous socket is closed before sc is overwritten on the next line, so
                    // a second Open releases the earlier connection rather than keeping two.
                    if (sc != null) sc.Close();
                    sc = new Socket(System.Net.Sockets.AddressFamily.InterNetwork, System.Net.Sockets.SocketType.Stream, System.Net.Sockets.ProtocolType.Tcp);
                    // Both timeouts come from the iTimeOut field in milliseconds, which is 1000
                    // unless the three-argument Open stored another value. A Send or Receive that
                    // stalls longer throws, and the calling method catches it.
                    sc.SendTimeout = sc.ReceiveTimeout = iTimeOut;
                    Thread.Sleep(iConnectBeginWait);
                    // IPAddress.Parse accepts only a literal address, not a host name. A name that
                    // Ping resolved therefore still throws FormatException here, and the outer
                    // catch reports it. Connect blocks until the connection is made or fails.
                    sc.Connect(System.Net.IPAddress.Parse(strIP), iPort);
                    modbusStatus = "Connect successed";
                    return true;
                }
                else
                { 
                    // A failed ping returns before sc is touched, so an earlier connection stays
                    // open and later calls without an IP keep using it.
                    modbusStatus = reply.Status.ToString();
                    return false;
                }               
            }
            catch (Exception ex)
            { 
                modbusStatus = ex.Message;
                return false;
            }
        }

        /// <summary>  
        /// 
        /// </summary>  
        /// <param name="strIP">IP Address</param>  
        /// <param name="iPort">Port</param>  
        /// <param name="iTimeOut">Time Out</param>  
        /// <returns></returns>  
        public bool Open(string strIP, int iPort, int iTimeOut)
        { 
            // Follows the same ping, close, create and connect flow as the two-argument Open. The
            // difference is that the given timeout is also stored in the iTimeOut field. Every
            // socket that the IP-taking overloads create later therefore uses it too, except the
            // SendCustomData overload that takes its own timeout.
            try
            {
                System.Net.NetworkInformation.Ping myPing = new System.Net.NetworkInformation.Ping();
                System.Net.NetworkInformation.PingReply reply = myPing.Send(strIP);
                if (reply.Status == System.Net.NetworkInformation.IPStatus.Success)
                {                
                    if (sc != null) sc.Close();
                    sc = new Socket(System.Net.Sockets.AddressFamily.InterNetwork, System.Net.Sockets.SocketType.Stream, System.Net.Sockets.ProtocolType.Tcp);
                    // The parameter hides the field of the same name, so this. is needed to store
                    // it. The timeouts on the next line read the parameter, which now equals the
                    // field.
                    this.iTimeOut = iTimeOut;
                    sc.SendTimeout = sc.ReceiveTimeout = iTimeOut;
                    Thread.Sleep(iConnectBeginWait);
                    sc.Connect(System.Net.IPAddress.Parse(strIP), iPort);
                    modbusStatus = "Connect successed";
                    return true;
                }
                else
                { 
                    // The ping status name, such as TimedOut or DestinationHostUnreachable,
                    // becomes the status text, and the existing sc is left as it was.
                    modbusStatus = reply.Status.ToString();
                    return false;
                }
            }
            catch (Exception ex)
            { 
                modbusStatus = ex.Message;
                return false;
            }
        }
        #endregion
        #region Close
        /// <summary>  
        /// Close  
        /// </summary>  
        /// <returns></returns>  
        public bool Close()
        { 
            // A null sc counts as already closed: the method returns true and leaves modbusStatus
            // holding the text of the previous call. Otherwise Disconnect(false) forbids reuse of
            // the socket, Close releases it and sc is cleared. After that, every overload without
            // an IP finds sc null and fails inside its own try block until Open or an IP overload
            // connects again.
            try
            {
                if (sc != null)
                { 
                    // If Disconnect throws, the catch runs before sc is cleared. sc then still
                    // refers to the socket and the method returns false with the exception
                    // message.
                    sc.Disconnect(false);
                    sc.Close();
                    sc = null;
                    modbusStatus = "Close successed";
                }
                return true;
            }
            catch (Exception ex)
            { 
                modbusStatus = ex.Message;
                return false;
            }
        }
        #endregion

        #region Send03
        /// <summary>  
        /// Function code03 Send instructions to slave equipment uint16 data for continuous read, equipment auto-receive  
        /// </summary>  
        /// <param name="address"></param>  
        /// <param name="start"></param>  
        /// <param name="registers"></param>  
        /// <param name="values"></param>  
        /// <returns></returns>  
        public bool SendFc03(byte address, ushort start, ushort registers, ref short[] values)
        {
            // Reads holding registers (function 3) over the already open sc and decodes each
            // big-endian register pair into one element of values. The caller must allocate values
            // with at least as many elements as registers come back. If it is shorter, the write
            // past its end throws into the outer catch and returns false, but the elements before
            // that point have already been overwritten.
            try
            {
                // The request is always 12 bytes: the MBAP header (transaction id, protocol id,
                // length, unit id), then function code, start address and register count. Example:
                // unit 1, start 0x0010 and 2 registers give 00 00 00 00 00 06 01 03 00 10 00 02.
                byte[] message = new byte[12];
                // Transaction id and protocol id are both 0, and byte 4, the high byte of the
                // length, stays 0. Every request of this class therefore carries the same id, and
                // replies are matched only by the send-then-receive order.
                message[0] = message[1] = message[2] = message[3] = message[4] = 0;
                // The length counts the bytes after byte 5: unit id, function code and four data
                // bytes, 12 - 6 = 6.
                message[5] = (byte)(message.Length - 6);
                message[6] = address;
                message[7] = 3;
                // Start and count are sent high byte first. The byte casts keep the low 8 bits, so
                // 0x0110 is sent as 01 then 10.
                message[8] = (byte)(start >> 8);
                message[9] = (byte)start;
                message[10] = (byte)(registers >> 8);
                message[11] = (byte)registers;
                // A newly allocated buffer is zero-filled. So an unset index reads 0 rather than
                // data left over from an earlier reply, which the exception-code status below
                // relies on when few bytes arrive.
                byte[] response = new byte[1024];
                int k = 0;
                try
                {
                    // With sc null, reading sc.Connected throws NullReferenceException. This inner
                    // catch turns that into an 'Error in read event' status, so calling before
                    // Open returns false rather than throwing to the caller.
                    if (sc.Connected)
                    {
                        sc.Send(message);
                        // The fixed pause of iSendWaitReceive (50 ms) gives the device time to
                        // answer before the single Receive. Only the bytes that have arrived by
                        // then, up to 1024, are parsed. If nothing has arrived yet, Receive blocks
                        // until data comes or the receive timeout throws.
                        Thread.Sleep(iSendWaitReceive);
                        k = sc.Receive(response);
                    }
                    else
                    {
                        // When Connected reads false, IsSocketConnected probes the socket with a
                        // zero-byte non-blocking send, and its answer decides whether the request
                        // is sent anyway or the call fails with 'Socket not connected'.
                        if (IsSocketConnected(sc))
                        {
                            sc.Send(message);
                            Thread.Sleep(iSendWaitReceive);
                            k = sc.Receive(response);
                        }
                        else
                        {
                            modbusStatus = "Socket not connected";
                            return false;
                        }
                    }
                }
                catch (Exception ex)
                {
                    modbusStatus = "Error in read event: " + ex.Message;
                    return false;
                }
                // The reply is accepted only when its MBAP length byte equals the number of bytes
                // received after byte 5. Example: 2 registers come back as 6 + 1 unit + 1 function
                // + 1 byte count + 4 data = 13 bytes, with response[5] = 7. If Receive returns 0
                // because the peer closed, or returns only part of the reply, the check fails and
                // the status is 'Read fail'.
                if (k >= 6 && response[5] == k - 6)
                {
                    if (response[7] == 3)
                    {
                        // The register count is derived from k, not from registers or from the
                        // byte count in response[8]: (13 - 6 - 3) / 2 = 2. Data starts at index 9,
                        // after unit id, function code and byte count. An odd leftover byte is
                        // dropped by the integer division.
                        for (int i = 0; i < (k - 6 - 3) / 2; i++)
                        {
                            // Combines a big-endian pair as high byte shifted left by 8, plus low
                            // byte. In short arithmetic, 0xFF, 0xFE first gives (short)0xFF00 =
                            // -256, then -256 + 254 = -2. Register values above 0x7FFF therefore
                            // read as negative two's-complement numbers.
                            values[i] = response[2 * i + 9];
                            values[i] = (short)(values[i] << 8);
                            values[i] += response[2 * i + 9 + 1];
                        }
                        modbusStatus = "Read successful";
                        return true;
                    }
                    else
                    {
                        // A device exception reply returns the function code with its high bit
                        // set, 0x83 for this request. Any code other than 3 is reported as the
                        // unit id and the returned function code in two hex digits each, for
                        // example 'Error Code: 01 83'. The exception code that follows in
                        // response[8] is not part of the text.
                        modbusStatus = "Error Code: " + response[6].ToString("X2") + " " + response[7].ToString("X2");
                        return false;
                    }
                }
                else
                {
                    modbusStatus = "Read fail";
                    return false;
                }
            }
            catch (Exception ex)
            { 
                modbusStatus = ex.Message;
                return false;
            }
        }

        /// <summary>  
        /// Function code03 Send instructions to slave equipment uint16 data for continuous read, equipment auto-receive  
        /// </summary>  
        /// <param name="strIP"></param>  
        /// <param name="iPort"></param>  
        /// <param name="address"></param>  
        /// <param name="start"></param>  
        /// <param name="registers"></param>  
        /// <param name="values"></param>  
        /// <returns></returns>  
        public bool SendFc03(string strIP, int iPort, byte address, ushort start, ushort registers, ref short[] values)
        { 
            // Sends the same request and decodes the same way as the byte-address SendFc03. On
            // every call, though, the shared sc is closed and a new connection is made first,
            // without a ping. The new socket stays in sc, so later calls without an IP use it.
            try
            {
                byte[] message = new byte[12];
                message[0] = message[1] = message[2] = message[3] = message[4] = 0;
                message[5] = (byte)(message.Length - 6);
                message[6] = address;
                message[7] = 3;
                message[8] = (byte)(start >> 8);
                message[9] = (byte)start;
                message[10] = (byte)(registers >> 8);
                message[11] = (byte)registers;
                byte[] response = new byte[1024];
                int k = 0;
                try
                { 
                    // The close, create and connect steps sit inside the inner try. A refused or
                    // timed-out connection is therefore reported as 'Error in read event', and sc
                    // then already refers to the new, unconnected socket while the old one is
                    // closed.
                    if (sc != null) sc.Close();
                    sc = new Socket(System.Net.Sockets.AddressFamily.InterNetwork, System.Net.Sockets.SocketType.Stream, System.Net.Sockets.ProtocolType.Tcp);
                    // The timeout comes from the iTimeOut field, so it is 1000 ms unless the
                    // three-argument Open stored a different value.
                    sc.SendTimeout = sc.ReceiveTimeout = iTimeOut;
                    Thread.Sleep(iConnectBeginWait);
                    // Connect blocks until it succeeds or throws. The request is sent straight
                    // after it on the new socket.
                    sc.Connect(System.Net.IPAddress.Parse(strIP), iPort);
                    if (sc.Connected)
                    {
                        sc.Send(message);
                        Thread.Sleep(iSendWaitReceive);
                        k = sc.Receive(response);
                    }
                    else
                    {
                        if (IsSocketConnected(sc))
                        {
                            sc.Send(message);
                            Thread.Sleep(iSendWaitReceive);
                            k = sc.Receive(response);
                        }
                        else
                        {
                            modbusStatus = "Socket not connected";
                            return false;
                        }
                    }
                }
                catch (Exception ex)
                {
                    modbusStatus = "Error in read event: " + ex.Message;
                    return false;
                }
                if (k >= 6 && response[5] == k - 6)
                {
                    if (response[7] == 3)
                    {
                        for (int i = 0; i < (k - 6 - 3) / 2; i++)
                        {
                            // Decoding is identical to the open-socket overload: 0x12, 0x34
                            // becomes 0x1234 = 4660, and 0xFF, 0xFE becomes -2.
                            values[i] = response[2 * i + 9];
                            values[i] = (short)(values[i] << 8);
                            values[i] += response[2 * i + 9 + 1];
                        }
                        modbusStatus = "Read successful";
                        return true;
                    }
                    else
                    {
                        modbusStatus = "Error Code: " + response[6].ToString("X2") + " " + response[7].ToString("X2");
                        return false;
                    }
                }
                else
                {
                    modbusStatus = "Read fail";
                    return false;
                }
            }
            catch (Exception ex)
            { 
                modbusStatus = ex.Message;
                return false;
            }
        }
        /// <summary>
        /// Byte-array variant of the function-3 read over the open sc. It copies the register data
        /// bytes unchanged instead of combining pairs, so each register takes two elements, high
        /// byte first. values must hold at least k - 9 bytes, which is twice the number of
        /// registers returned.
        /// </summary>
        public bool SendFc03(byte address, ushort start, ushort registers, ref byte[] values)
        { 
            try
            {
                byte[] message = new byte[12];
                message[0] = message[1] = message[2] = message[3] = message[4] = 0;
                message[5] = (byte)(message.Length - 6);
                message[6] = address;
                message[7] = 3;
                message[8] = (byte)(start >> 8);
                message[9] = (byte)start;
                message[10] = (byte)(registers >> 8);
                message[11] = (byte)registers;
                byte[] response = new byte[1024];
                int k = 0;
                try
                {
                    // A null sc throws here, and the inner catch turns that into a false return
                    // with an 'Error in read event' status.
                    if (sc.Connected)
                    {
                        sc.Send(message);
                        Thread.Sleep(iSendWaitReceive);
                        k = sc.Receive(response);
                    }
                    else
                    {
                        if (IsSocketConnected(sc))
                        {
                            sc.Send(message);
                            Thread.Sleep(iSendWaitReceive);
                            k = sc.Receive(response);
                        }
                        else
                        {
                            modbusStatus = "Socket not connected";
                            return false;
                        }
                    }
                }
                catch (Exception ex)
                {
                    modbusStatus = "Error in read event: " + ex.Message;
                    return false;
                }
                // The same length check as the short overload: the MBAP length byte must equal the
                // bytes received after it.
                if (k >= 6 && response[5] == k - 6)
                {
                    if (response[7] == 3)
                    {
                        // Copies k - 9 bytes, starting after the byte count at index 8. Example: 3
                        // registers come back in a 15-byte reply, so 6 bytes land in values[0..5].
                        for (int i = 0; i < k - 6 - 3; i++)
                        { 
                            values[i] = response[i + 9];
                        }
                        modbusStatus = "Read successful";
                        return true;
                    }
                    else
                    {
                        modbusStatus = "Error Code: " + response[6].ToString("X2") + " " + response[7].ToString("X2");
                        return false;
                    }
                }
                else
                {
                    modbusStatus = "Read fail";
                    return false;
                }
            }
            catch (Exception ex)
            { 
                modbusStatus = ex.Message;
                return false;
            }
        }

        /// <summary>  
        /// Function code03Instructions sent to the slave device byte Continuous Reading Equipment automatically receive any data  
        /// </summary>  
        /// <param name="strIP"></param>  
        /// <param name="iPort"></param>  
        /// <param name="address"></param>  
        /// <param name="start"></param>  
        /// <param name="registers"></param>  
        /// <param name="values"></param>  
        /// <returns></returns>  
        public bool SendFc03(string strIP, int iPort, byte address, ushort start, ushort registers, ref byte[] values)
        { 
            // Reconnecting form of the byte-array read. It closes sc, connects again without a
            // ping, then sends the 12-byte request and copies the raw register bytes as the
            // open-socket variant does.
            try
            {
                byte[] message = new byte[12];
                message[0] = message[1] = message[2] = message[3] = message[4] = 0;
                message[5] = (byte)(message.Length - 6);
                message[6] = address;
                message[7] = 3;
                message[8] = (byte)(start >> 8);
                message[9] = (byte)start;
                message[10] = (byte)(registers >> 8);
                message[11] = (byte)registers;
                byte[] response = new byte[1024];
                int k = 0;
                try
                { 
                    // The old socket is closed even if the new connection then fails, so a failed
                    // call leaves no working connection in sc.
                    if (sc != null) sc.Close();
                    sc = new Socket(System.Net.Sockets.AddressFamily.InterNetwork, System.Net.Sockets.SocketType.Stream, System.Net.Sockets.ProtocolType.Tcp);
                    sc.SendTimeout = sc.ReceiveTimeout = iTimeOut;
                    Thread.Sleep(iConnectBeginWait);
                    sc.Connect(System.Net.IPAddress.Parse(strIP), iPort);
                    if (sc.Connected)
                    {
                        sc.Send(message);
                        Thread.Sleep(iSendWaitReceive);
                        k = sc.Receive(response);
                    }
                    else
                    {
                        if (IsSocketConnected(sc))
                        {
                            sc.Send(message);
                            Thread.Sleep(iSendWaitReceive);
                            k = sc.Receive(response);
                        }
                        else
                        {
                            modbusStatus = "Socket not connected";
                            return false;
                        }
                    }
                }
                catch (Exception ex)
                {
                    modbusStatus = "Error in read event: " + ex.Message;
                    return false;
                }
                if (k >= 6 && response[5] == k - 6)
                {
                    if (response[7] == 3)
                    {
                        // An exception reply is caught by the function-code test before this loop
                        // runs. For a normal reply, k - 9 equals the byte count the device sent.
                        for (int i = 0; i < k - 6 - 3; i++)
                        {
                            values[i] = response[i + 9];
                        }
                        modbusStatus = "Read successful";
                        return true;
                    }
                    else
                    {
                        modbusStatus = "Error Code: " + response[6].ToString("X2") + " " + response[7].ToString("X2");
                        return false;
                    }
                }
                else
                {
                    modbusStatus = "Read fail";
                    return false;
                }
            }
            catch (Exception ex)
            { 
                modbusStatus = ex.Message;
                return false;
            }
        }
        #endregion

        #region Send20
        /// <summary>
        /// Reads file records (function 20) over the open sc. Each row of iArrFileRecord describes
        /// one sub-request: column 0 is the file number, column 1 the record number and column 2
        /// the record length in registers. The returned record data of all groups is packed back to
        /// back into values. values therefore needs room for the sum of 2 * length over all rows.
        /// </summary>
        public bool SendFc20(byte bDeviceAddress, int[,] iArrFileRecord, ref byte[] values)
        {
            try
            {
                // A 9-byte prefix (MBAP header, function code, byte count) is followed by 7 bytes
                // per sub-request. Example: one row gives 9 + 7 = 16 bytes, length byte 10 and
                // byte count 7. Two rows give 23 bytes, length byte 17 and byte count 14.
                byte[] message = new byte[9 + iArrFileRecord.GetLength(0) * 7];
                message[0] = message[1] = message[2] = message[3] = message[4] = 0;
                // The cast keeps the low 8 bits and byte 4 stays 0. Both the length byte (3 + 7
                // per row) and the byte count (7 per row) fit for up to 36 rows; from 37 rows on,
                // each keeps only its low 8 bits.
                message[5] = (byte)(message.Length - 6);
                message[6] = bDeviceAddress;
                message[7] = 20;
                message[8] = (byte)(message.Length - 9);

                for (int i = 0; i < iArrFileRecord.GetLength(0); i++)
                {
                    // Row i starts at offset 9 + 7i with the reference type. The six bytes after
                    // it are file, record and length, each cast to ushort, which keeps the low 16
                    // bits of the int.
                    message[9 + i * 7] = (byte)6;
                    // BitConverter.GetBytes returns the machine's byte order. On a little-endian
                    // machine, index 1 is the high byte, so each field goes out big-endian.
                    // Example: file 4, record 1, length 2 give 06 00 04 00 01 00 02.
                    message[9 + i * 7 + 1] = BitConverter.GetBytes((ushort)iArrFileRecord[i, 0])[1];
                    message[9 + i * 7 + 2] = BitConverter.GetBytes((ushort)iArrFileRecord[i, 0])[0];
                    message[9 + i * 7 + 3] = BitConverter.GetBytes((ushort)iArrFileRecord[i, 1])[1];
                    message[9 + i * 7 + 4] = BitConverter.GetBytes((ushort)iArrFileRecord[i, 1])[0];
                    message[9 + i * 7 + 5] = BitConverter.GetBytes((ushort)iArrFileRecord[i, 2])[1];
                    message[9 + i * 7 + 6] = BitConverter.GetBytes((ushort)iArrFileRecord[i, 2])[0];
                }
                byte[] response = new byte[1024];
                int k = 0;
                try
                {
                    // The I/O pattern is the same as the other open-socket methods: send, pause
                    // iSendWaitReceive, then one Receive into the zero-filled buffer.
                    if (sc.Connected)
                    {
                        sc.Send(message);
                        Thread.Sleep(iSendWaitReceive);
                        k = sc.Receive(response);
                    }
                    else
                    {
                        if (IsSocketConnected(sc))
                        {
                            sc.Send(message);
                            Thread.Sleep(iSendWaitReceive);
                            k = sc.Receive(response);
                        }
                        else
                        {
                            modbusStatus = "Socket not connected";
                            return false;
                        }
                    }
                }
                catch (Exception ex)
                {
                    modbusStatus = "Error in read event: " + ex.Message;
                    return false;
                }
                if (k >= 6 && response[5] == k - 6)
                {
                    // Reply layout: unit id, function code and total byte count, then one group
                    // per row. Each group is a length byte and a reference-type byte, followed by
                    // that group's data.
                    if (response[7] == 20)
                    {
                        // iByteIndex counts the data bytes copied so far. It is also the write
                        // position in values, so the groups end up contiguous there.
                        int iByteIndex = 0;
                        for (int i = 0; i < iArrFileRecord.GetLength(0); i++)
                        {
                            for (int j = 0; j < iArrFileRecord[i, 2] * 2; j++)
                            {
                                // The next data byte sits at 9, plus 2 header bytes for each group
                                // reached so far (i + 1), plus the data already copied. Example
                                // with two rows of length 1: group 0's data is at 11 and 12, group
                                // 1's header at 13 and 14, so its data starts at 9 + 4 + 2 = 15.
                                // The guard skips offsets at or beyond k. A short reply therefore
                                // still returns true, with the tail of values left as the caller
                                // had it.
                                if (k >= 9 + (i + 1) * 2 + iByteIndex + 1)
                                {
                                    values[iByteIndex] = response[9 + (i + 1) * 2 + iByteIndex];
                                    iByteIndex++;
                                }
                            }
                        }
                        // Success is reported once the function code matches, whether or not every
                        // expected byte was present.
                        modbusStatus = "Read successful";
                        return true;
                    }
                    else
                    {
                        modbusStatus = "Error Code: " + response[6].ToString("X2") + " " + response[7].ToString("X2");
                        return false;
                    }
                }
                else
                {
                    modbusStatus = "Read fail";
                    return false;
                }
            }
            catch (Exception ex)
            {
                modbusStatus = ex.Message;
                return false;
            }
        }
        /// <summary>
        /// Probes a socket by sending zero bytes in non-blocking mode, and restores the caller's
        /// blocking setting in finally whatever happens. A completed send returns true. A
        /// SocketException with native error code 10035 returns false, and any other
        /// SocketException returns true. Other exceptions pass to the caller, for example
        /// NullReferenceException from a null client; every caller in this class catches them in
        /// its inner try.
        /// </summary>
        public bool IsSocketConnected(Socket client)
        {
            // The mode is saved before the try so that finally can restore exactly what the caller
            // had, even when Send throws.
            bool blockingState = client.Blocking;
            try
            {
                byte[] tmp = new byte[1];
                client.Blocking = false;
                // A zero-length send puts no data on the wire, so the probe does not disturb the
                // Modbus exchange that follows.
                client.Send(tmp, 0, SocketFlags.None);
                return true;
            }
            catch (SocketException ex)
            {
                if (ex.NativeErrorCode.Equals(10035))
                    return false;
                return true;
            }
            finally
            {
                client.Blocking = blockingState;
            }
        }
        /// <summary>
        /// Reconnecting form of the byte-array file-record read. It builds the same frame, replaces
        /// sc with a new connection without a ping, then parses the reply with the same walk over
        /// the group offsets.
        /// </summary>
        public bool SendFc20(string strIP, int iPort, byte bDeviceAddress, int[,] iArrFileRecord, ref byte[] values)
        { 
            try
            {
                byte[] message = new byte[9 + iArrFileRecord.GetLength(0) * 7];
                message[0] = message[1] = message[2] = message[3] = message[4] = 0;
                message[5] = (byte)(message.Length - 6);
                message[6] = bDeviceAddress;
                message[7] = 20;
                message[8] = (byte)(message.Length - 9);

                for (int i = 0; i < iArrFileRecord.GetLength(0); i++)
                {
                    message[9 + i * 7] = (byte)6;
                    message[9 + i * 7 + 1] = BitConverter.GetBytes((ushort)iArrFileRecord[i, 0])[1];
                    message[9 + i * 7 + 2] = BitConverter.GetBytes((ushort)iArrFileRecord[i, 0])[0];
                    message[9 + i * 7 + 3] = BitConverter.GetBytes((ushort)iArrFileRecord[i, 1])[1];
                    message[9 + i * 7 + 4] = BitConverter.GetBytes((ushort)iArrFileRecord[i, 1])[0];
                    message[9 + i * 7 + 5] = BitConverter.GetBytes((ushort)iArrFileRecord[i, 2])[1];
                    message[9 + i * 7 + 6] = BitConverter.GetBytes((ushort)iArrFileRecord[i, 2])[0];
                }
                byte[] response = new byte[1024];
                int k = 0;
                try
                {
                    // From here on sc is the new socket. If Connect below fails, the old socket is
                    // already closed and sc refers to an unconnected one.
                    if (sc != null) sc.Close();
                    sc = new Socket(System.Net.Sockets.AddressFamily.InterNetwork, System.Net.Sockets.SocketType.Stream, System.Net.Sockets.ProtocolType.Tcp);
                    sc.SendTimeout = sc.ReceiveTimeout = iTimeOut;
                    Thread.Sleep(iConnectBeginWait);
                    sc.Connect(System.Net.IPAddress.Parse(strIP), iPort);
                    if (sc.Connected)
                    {
                        sc.Send(message);
                        Thread.Sleep(iSendWaitReceive);
                        k = sc.Receive(response);
                    }
                    else
                    {
                        if (IsSocketConnected(sc))
                        {
                            sc.Send(message);
                            Thread.Sleep(iSendWaitReceive);
                            k = sc.Receive(response);
                        }
                        else
                        {
                            modbusStatus = "Socket not connected";
                            return false;
                        }
                    }
                }
                catch (Exception ex)
                {
                    modbusStatus = "Error in read event: " + ex.Message;
                    return false;
                }
                // The reply must pass the usual MBAP length check before the function-20 layout is
                // parsed.
                if (k >= 6 && response[5] == k - 6)
                {
                    if (response[7] == 20)
                    {
                        int iByteIndex = 0;
                        for (int i = 0; i < iArrFileRecord.GetLength(0); i++)
                        {
                            for (int j = 0; j < iArrFileRecord[i, 2] * 2; j++)
                            {
                                // The offset formula is the same as in the open-socket variant: 9,
                                // plus 2 for each group reached, plus the bytes copied so far.
                                if (k >= 9 + (i + 1) * 2 + iByteIndex + 1)
                                {
                                    values[iByteIndex] = response[9 + (i + 1) * 2 + iByteIndex];
                                    iByteIndex++;
                                }
                            }
                        }
                        modbusStatus = "Read successful";
                        return true;
                    }
                    else
                    {
                        modbusStatus = "Error Code: " + response[6].ToString("X2") + " " + response[7].ToString("X2");
                        return false;
                    }
                }
                else
                {
                    modbusStatus = "Read fail";
                    return false;
                }
            }
            catch (Exception ex)
            {
                modbusStatus = ex.Message;
                return false;
            }
        }
        /// <summary>
        /// Runs the byte-array file-record read into a temporary buffer of two bytes per element of
        /// values, then folds each byte pair, high byte first, into values. The length of values
        /// therefore limits how many data bytes may come back. If more than values.Length * 2
        /// arrive, the temporary buffer overflows inside the byte read, which returns false.
        /// Elements with no returned data decode as 0, because the buffer starts zeroed.
        /// </summary>
        public bool SendFc20(byte bDeviceAddress, int[,] iArrFileRecord, ref short[] values)
        {
            // The buffer is sized from the caller's array, not from the record lengths in
            // iArrFileRecord, so both have to agree.
            byte[] bValues = new byte[values.Length * 2];
            // values is changed only when the read reports success, so a failed read leaves the
            // caller's array as it was.
            if (SendFc20(bDeviceAddress, iArrFileRecord, ref bValues))
            {
                for (int i = 0; i < values.Length; i++)
                {
                    // Example: bytes 0x80, 0x01 give (short)0x8000 = -32768, then + 1 = -32767.
                    values[i] = bValues[i * 2];
                    values[i] = (short)(values[i] << 8);
                    values[i] += bValues[i * 2 + 1];
                }
                return true;
            }
            return false;
        }
        /// <summary>
        /// The same signed folding as the wrapper above, over the reconnecting byte read. The
        /// connection made by that call stays in sc.
        /// </summary>
        public bool SendFc20(string strIP, int iPort, byte bDeviceAddress, int[,] iArrFileRecord, ref short[] values)
        {
            byte[] bValues = new byte[values.Length * 2];
            // strIP and iPort are passed through, so the inner call closes and replaces sc before
            // sending.
            if (SendFc20(strIP, iPort, bDeviceAddress, iArrFileRecord, ref bValues))
            {
                for (int i = 0; i < values.Length; i++)
                {
                    values[i] = bValues[i * 2];
                    values[i] = (short)(values[i] << 8);
                    values[i] += bValues[i * 2 + 1];
                }
                return true;
            }
            return false;
        }
        /// <summary>
        /// Unsigned form of the wrapper. The same pairs fold into 0..65535, so 0x80, 0x01 gives
        /// 32769 instead of a negative number.
        /// </summary>
        public bool SendFc20(byte bDeviceAddress, int[,] iArrFileRecord, ref ushort[] uvalues)
        {
            byte[] bValues = new byte[uvalues.Length * 2];
            if (SendFc20(bDeviceAddress, iArrFileRecord, ref bValues))
            {
                for (int i = 0; i < uvalues.Length; i++)
                {
                    // The high byte is widened to ushort and shifted by 8. It never exceeds
                    // 0xFF00, so the cast back to ushort loses no bits before the low byte is
                    // added.
                    uvalues[i] = bValues[i * 2];
                    uvalues[i] = (ushort)(uvalues[i] << 8);
                    uvalues[i] += bValues[i * 2 + 1];
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Unsigned wrapper over the reconnecting byte read. The caller's array stays untouched
        /// when the read fails.
        /// </summary>
        public bool SendFc20(string strIP, int iPort, byte bDeviceAddress, int[,] iArrFileRecord, ref ushort[] uvalues)
        {
            byte[] bValues = new byte[uvalues.Length * 2];
            // bValues is sized as two bytes per element of uvalues, so that array sets the largest
            // reply accepted.
            if (SendFc20(strIP, iPort, bDeviceAddress, iArrFileRecord, ref bValues))
            {
                for (int i = 0; i < uvalues.Length; i++)
                {
                    uvalues[i] = bValues[i * 2];
                    uvalues[i] = (ushort)(uvalues[i] << 8);
                    uvalues[i] += bValues[i * 2 + 1];
                }
                return true;
            }
            return false;
        }
        #endregion

        #region Send01
        /// <summary>  
        /// Function code01 Send instructions to slave equipment uint16 data for continuous read, equipment auto-receive  
        /// </summary>  
        /// <param name="strDeviceAddress"></param>  
        /// <param name="strStart"></param>  
        /// <param name="iCoils"></param>  
        /// <param name="uvalues"></param>  
        /// <returns></returns>  
        public bool SendFc01(string strDeviceAddress, string strStart, int iCoils, ref byte[] uvalues)
        {
            // Reads coils (function 1) over the open sc. The device address is parsed as decimal
            // text and the start address as hexadecimal, so a start of '10' means coil 16. The
            // packed coil bytes are copied one per element as they arrive. uvalues therefore needs
            // at least k - 9 elements, which for a normal reply is iCoils / 8 rounded up.
            try
            {
                // Text that is not a decimal number in 0..255 makes Convert.ToByte throw, and the
                // outer catch puts the message in modbusStatus.
                byte iDeviceAddress = Convert.ToByte(strDeviceAddress);
                // With base 16, Convert.ToInt16 takes up to four hex digits and reads 8000 and
                // above as negative numbers. The UInt16 cast turns them back into the same 16
                // bits, so 'FFFF' becomes 0xFFFF.
                UInt16 iStart = (UInt16)Convert.ToInt16(strStart, 16);
                // The cast keeps only the low 16 bits of iCoils, so 65537 would request 1 coil.
                UInt16 iRegisters = (UInt16)iCoils;
                byte[] message = new byte[12];
                message[0] = message[1] = message[2] = message[3] = message[4] = 0;
                message[5] = (byte)(message.Length - 6);
                message[6] = iDeviceAddress;
                message[7] = 1;
                message[8] = (byte)(iStart >> 8);
                message[9] = (byte)iStart;
                message[10] = (byte)(iRegisters >> 8);
                // Example: unit 1, start '0', 10 coils give 00 00 00 00 00 06 01 01 00 00 00 0A.
                message[11] = (byte)iRegisters;
                byte[] response = new byte[1024];
                int k = 0;
                try
                {
                    if (sc.Connected)
                    {
                        sc.Send(message);
                        Thread.Sleep(iSendWaitReceive);
                        k = sc.Receive(response);
                    }
                    else
                    {
                        if (IsSocketConnected(sc))
                        {
                            sc.Send(message);
                            Thread.Sleep(iSendWaitReceive);
                            k = sc.Receive(response);
                        }
                        else
                        {
                            modbusStatus = "Socket not connected";
                            return false;
                        }
                    }
                }
                catch (Exception ex)
                {
                    modbusStatus = "Error in read event: " + ex.Message;
                    return false;
                }
                // A reply is accepted only when its length byte matches the bytes received after
                // it, as in the register reads.
                if (k >= 6 && response[5] == k - 6)
                {
                    if (response[7] == 1)
                    {
                        // Copies every byte after the byte count, from index 9 to k - 1. Example:
                        // 10 coils come back as 2 data bytes in an 11-byte reply, filling
                        // uvalues[0] and uvalues[1]. Within each byte, bit 0 is the
                        // lowest-numbered coil, and the unused high bits of the last byte are 0.
                        for (int i = 9; i < k; i++)
                        {
                            uvalues[i - 9] = response[i];
                        }
                        modbusStatus = "Read successful";
                        return true;
                    }
                    else
                    {
                        modbusStatus = "Error Code: " + response[6].ToString("X2") + " " + response[7].ToString("X2");
                        return false;
                    }
                }
                else
                {
                    modbusStatus = "Read fail";
                    return false;
                }
            }
            catch (Exception ex)
            {
                modbusStatus = ex.Message;
                return false;
            }
        }
        /// <summary>  
        /// Function code01 Send instructions to slave equipment bit data for continuous read, equipment auto-receive  
        /// </summary>  
        /// <param name="strDeviceAddress"></param>  
        /// <param name="strStart"></param>  
        /// <param name="iCoils"></param>  
        /// <param name="uvalues"></param>  
        /// <returns></returns>  
        public bool SendFc01(string strDeviceAddress, string strStart, int iCoils, ref ushort[] uvalues)
        {
            // The same coil read as the byte overload, but each packed byte is widened into its
            // own ushort element; pairs are not combined. So uvalues[0] holds the first eight
            // coils of the range in its low 8 bits, and its high 8 bits are 0.
            try
            {
                byte iDeviceAddress = Convert.ToByte(strDeviceAddress);
                UInt16 iStart = (UInt16)Convert.ToInt16(strStart, 16);
                UInt16 iRegisters = (UInt16)iCoils;
                byte[] message = new byte[12];
                message[0] = message[1] = message[2] = message[3] = message[4] = 0;
                message[5] = (byte)(message.Length - 6);
                message[6] = iDeviceAddress;
                message[7] = 1;
                message[8] = (byte)(iStart >> 8);
                message[9] = (byte)iStart;
                message[10] = (byte)(iRegisters >> 8);
                message[11] = (byte)iRegisters;
                byte[] response = new byte[1024];
                int k = 0;
                try
                {
                    if (sc.Connected)
                    {
                        sc.Send(message);
                        Thread.Sleep(iSendWaitReceive);
                        k = sc.Receive(response);
                    }
                    else
                    {
                        if (IsSocketConnected(sc))
                        {
                            sc.Send(message);
                            Thread.Sleep(iSendWaitReceive);
                            k = sc.Receive(response);
                        }
                        else
                        {
                            modbusStatus = "Socket not connected";
                            return false;
                        }
                    }
                }
                catch (Exception ex)
                {
                    modbusStatus = "Error in read event: " + ex.Message;
                    return false;
                }
                if (k >= 6 && response[5] == k - 6)
                {
                    if (response[7] == 1)
                    {
                        // The loop is bounded by k, not by uvalues.Length. A reply with more data
                        // bytes than uvalues has elements throws, and the outer catch returns
                        // false.
                        for (int i = 9; i < k; i++)
                        {
                            uvalues[i - 9] = response[i];
                        }
                        modbusStatus = "Read successful";
                        return true;
                    }
                    else
                    {
                        modbusStatus = "Error Code: " + response[6].ToString("X2") + " " + response[7].ToString("X2");
                        return false;
                    }
                }
                else
                {
                    modbusStatus = "Read fail";
                    return false;
                }
            }
            catch (Exception ex)
            {
                modbusStatus = ex.Message;
                return false;
            }
        }

        /// <summary>  
        /// Function code01 Send instructions to slave equipment bit data for continuous read, equipment auto-receive  
        /// </summary>  
        /// <param name="strIP"></param>  
        /// <param name="iPort"></param>  
        /// <param name="strDeviceAddress"></param>  
        /// <param name="strStart"></param>  
        /// <param name="iCoils"></param>  
        /// <param name="uvalues"></param>  
        /// <returns></returns>  
        public bool SendFc01(string strIP, int iPort, string strDeviceAddress, string strStart, int iCoils, ref ushort[] uvalues)
        {
            // Reconnecting form of the ushort coil read. It closes sc, connects again without a
            // ping, then copies the packed coil bytes one per element.
            try
            {
                byte iDeviceAddress = Convert.ToByte(strDeviceAddress);
                UInt16 iStart = (UInt16)Convert.ToInt16(strStart, 16);
                UInt16 iRegisters = (UInt16)iCoils;
                byte[] message = new byte[12];
                message[0] = message[1] = message[2] = message[3] = message[4] = 0;
                message[5] = (byte)(message.Length - 6);
                message[6] = iDeviceAddress;
                message[7] = 1;
                message[8] = (byte)(iStart >> 8);
                message[9] = (byte)iStart;
                message[10] = (byte)(iRegisters >> 8);
                message[11] = (byte)iRegisters;
                byte[] response = new byte[1024];
                int k = 0;
                try
                { 
                    // From here on sc is the new socket, so later overloads without an IP use this
                    // connection.
                    if (sc != null) sc.Close();
                    sc = new Socket(System.Net.Sockets.AddressFamily.InterNetwork, System.Net.Sockets.SocketType.Stream, System.Net.Sockets.ProtocolType.Tcp);
                    sc.SendTimeout = sc.ReceiveTimeout = iTimeOut;
                    Thread.Sleep(iConnectBeginWait);
                    sc.Connect(System.Net.IPAddress.Parse(strIP), iPort);
                    if (sc.Connected)
                    {
                        sc.Send(message);
                        Thread.Sleep(iSendWaitReceive);
                        k = sc.Receive(response);
                    }
                    else
                    {
                        if (IsSocketConnected(sc))
                        {
                            sc.Send(message);
                            Thread.Sleep(iSendWaitReceive);
                            k = sc.Receive(response);
                        }
                        else
                        {
                            modbusStatus = "Socket not connected";
                            return false;
                        }
                    }
                }
                catch (Exception ex)
                {
                    modbusStatus = "Error in read event: " + ex.Message;
                    return false;
                }
                if (k >= 6 && response[5] == k - 6)
                {
                    if (response[7] == 1)
                    {
                        // Example: 16 coils give 2 data bytes in an 11-byte reply, so uvalues[0]
                        // and uvalues[1] each hold one packed byte.
                        for (int i = 9; i < k; i++)
                        {
                            uvalues[i - 9] = response[i];
                        }
                        modbusStatus = "Read successful";
                        return true;
                    }
                    else
                    {
                        modbusStatus = "Error Code: " + response[6].ToString("X2") + " " + response[7].ToString("X2");
                        return false;
                    }
                }
                else
                {
                    modbusStatus = "Read fail";
                    return false;
                }
            }
            catch (Exception ex)
            {
                modbusStatus = ex.Message;
                return false;
            }
        }
        #endregion

        #region Send02
        /// <summary>  
        /// Function code02 Send instructions to slave equipment uint16 data for continuous read, equipment auto-receive  
        /// </summary>  
        /// <param name="strDeviceAddress"></param>  
        /// <param name="strStart"></param>  
        /// <param name="idisscreteRegister"></param>  
        /// <param name="uvalues"></param>  
        /// <returns></returns>  
        public bool SendFc02(string strDeviceAddress, string strStart, int idisscreteRegister, ref ushort[] uvalues)
        {
            // Reads discrete inputs (function 2) over the open sc. The returned bytes are packed
            // two per ushort, first byte high. An odd last byte is stored alone in the low 8 bits.
            try
            {
                byte iDeviceAddress = Convert.ToByte(strDeviceAddress);
                UInt16 iStart = (UInt16)Convert.ToInt16(strStart, 16);
                // The input count is cast to 16 bits like the coil count in the function-1 reads,
                // so only its low 16 bits are requested.
                UInt16 iRegisters = (UInt16)idisscreteRegister;
                byte[] message = new byte[12];
                message[0] = message[1] = message[2] = message[3] = message[4] = 0;
                message[5] = (byte)(message.Length - 6);
                message[6] = iDeviceAddress;
                message[7] = 2;
                message[8] = (byte)(iStart >> 8);
                message[9] = (byte)iStart;
                message[10] = (byte)(iRegisters >> 8);
                message[11] = (byte)iRegisters;
                byte[] response = new byte[1024];
                int k = 0;
                try
                {
                    if (sc.Connected)
                    {
                        sc.Send(message);
                        Thread.Sleep(iSendWaitReceive);
                        k = sc.Receive(response);
                    }
                    else
                    {
                        if (IsSocketConnected(sc))
                        {
                            sc.Send(message);
                            Thread.Sleep(iSendWaitReceive);
                            k = sc.Receive(response);
                        }
                        else
                        {
                            modbusStatus = "Socket not connected";
                            return false;
                        }
                    }
                }
                catch (Exception ex)
                {
                    modbusStatus = "Error in read event: " + ex.Message;
                    return false;
                }
                if (k >= 6 && response[5] == k - 6)
                {
                    // The device answers function 2 with the same byte-count-then-data layout as
                    // function 1. The bytes start at index 9.
                    if (response[7] == 2)
                    {
                        // si is the number of full byte pairs, and si1 is 1 when one byte is left
                        // over. Example: 3 data bytes AA BB CC in a 12-byte reply give si = 1 and
                        // si1 = 1, so uvalues[0] = 0xAABB and uvalues[1] = 0x00CC. With 4 data
                        // bytes, both elements are full pairs.
                        int si = (k - 6 - 3) / 2, si1 = (k - 6 - 3) % 2;

                        for (int i = 0; i < si + si1; i++)
                        {
                            if (si1 == 0)
                            {
                                uvalues[i] = response[2 * i + 9];
                                uvalues[i] = (ushort)(uvalues[i] << 8);
                                uvalues[i] += response[2 * i + 9 + 1];
                            }
                            else
                            {
                                // Only the final element of an odd count takes the single leftover
                                // byte. The elements before it still combine two bytes each.
                                if ((i + 1) == si + si1)
                                {
                                    uvalues[i] = response[2 * i + 9];
                                }
                                else
                                {
                                    uvalues[i] = response[2 * i + 9];
                                    uvalues[i] = (ushort)(uvalues[i] << 8);
                                    uvalues[i] += response[2 * i + 9 + 1];
                                }
                            }
                        }
                        modbusStatus = "Read successful";
                        return true;
                    }
                    else
                    {
                        modbusStatus = "Error Code: " + response[6].ToString("X2") + " " + response[7].ToString("X2");
                        return false;
                    }
                }
                else
                {
                    modbusStatus = "Read fail";
                    return false;
                }
            }
            catch (Exception ex)
            {
                modbusStatus = ex.Message;
                return false;
            }
        }

        /// <summary>  
        /// Function code02 Send instructions to slave equipment uint16 data for continuous read, equipment auto-receive  
        /// </summary>  
        /// <param name="strIP"></param>  
        /// <param name="iPort"></param>  
        /// <param name="strDeviceAddress"></param>  
        /// <param name="strStart"></param>  
        /// <param name="idisscreteRegister"></param>  
        /// <param name="uvalues"></param>  
        /// <returns></returns>  
        public bool SendFc02(string strIP,int iPort,string strDeviceAddress, string strStart, int idisscreteRegister, ref ushort[] uvalues)
        {
            // Reconnecting form of the ushort discrete-input read, with the same pairing of data
            // bytes.
            try
            {
                byte iDeviceAddress = Convert.ToByte(strDeviceAddress);
                UInt16 iStart = (UInt16)Convert.ToInt16(strStart, 16);
                UInt16 iRegisters = (UInt16)idisscreteRegister;
                byte[] message = new byte[12];
                message[0] = message[1] = message[2] = message[3] = message[4] = 0;
                message[5] = (byte)(message.Length - 6);
                message[6] = iDeviceAddress;
                message[7] = 2;
                message[8] = (byte)(iStart >> 8);
                message[9] = (byte)iStart;
                message[10] = (byte)(iRegisters >> 8);
                message[11] = (byte)iRegisters;
                byte[] response = new byte[1024];
                int k = 0;
                try
                { 
                    // As in the other reconnecting methods, the old socket is closed before the
                    // new connection is tried. A failure here leaves sc holding an unconnected
                    // socket.
                    if (sc != null) sc.Close();
                    sc = new Socket(System.Net.Sockets.AddressFamily.InterNetwork, System.Net.Sockets.SocketType.Stream, System.Net.Sockets.ProtocolType.Tcp);
                    sc.SendTimeout = sc.ReceiveTimeout = iTimeOut;
                    Thread.Sleep(iConnectBeginWait);
                    sc.Connect(System.Net.IPAddress.Parse(strIP), iPort);
                    if (sc.Connected)
                    {
                        sc.Send(message);
                        Thread.Sleep(iSendWaitReceive);
                        k = sc.Receive(response);
                    }
                    else
                    {
                        if (IsSocketConnected(sc))
                        {
                            sc.Send(message);
                            Thread.Sleep(iSendWaitReceive);
                            k = sc.Receive(response);
                        }
                        else
                        {
                            modbusStatus = "Socket not connected";
                            return false;
                        }
                    }
                }
                catch (Exception ex)
                {
                    modbusStatus = "Error in read event: " + ex.Message;
                    return false;
                }
                if (k >= 6 && response[5] == k - 6)
                {
                    if (response[7] == 2)
                    {
                        // The same pair split as the open-socket overload: for 5 data bytes, si =
                        // 2 and si1 = 1, so three elements are written and the last holds one
                        // byte.
                        int si = (k - 6 - 3) / 2, si1 = (k - 6 - 3) % 2;
                        for (int i = 0; i < si + si1; i++)
                        {
                            if (si1 == 0)
                            {
                                uvalues[i] = response[2 * i + 9];
                                uvalues[i] = (ushort)(uvalues[i] << 8);
                                uvalues[i] += response[2 * i + 9 + 1];
                            }
                            else
                            {
                                if ((i + 1) == si + si1)
                                {
                                    uvalues[i] = response[2 * i + 9];
                                }
                                else
                                {
                                    uvalues[i] = response[2 * i + 9];
                                    uvalues[i] = (ushort)(uvalues[i] << 8);
                                    uvalues[i] += response[2 * i + 9 + 1];
                                }
                            }
                        }
                        modbusStatus = "Read successful";
                        return true;
                    }
                    else
                    {
                        modbusStatus = "Error Code: " + response[6].ToString("X2") + " " + response[7].ToString("X2");
                        return false;
                    }
                }
                else
                {
                    modbusStatus = "Read fail";
                    return false;
                }
            }
            catch (Exception ex)
            {
                modbusStatus = ex.Message;
                return false;
            }
        }
        /// <summary>  
        /// Function code02Instructions sent to the slave device uint16 Continuous Reading Equipment automatically receive any data  
        /// </summary>  
        /// <param name="strDeviceAddress"></param>  
        /// <param name="strStart"></param>  
        /// <param name="idisscreteRegister"></param>  
        /// <param name="bvalues"></param>  
        /// <returns></returns>  
        public bool SendFc02(string strDeviceAddress, string strStart, int idisscreteRegister, ref byte[] bvalues)
        {
            // Reads discrete inputs over the open sc into bvalues. It copies as many bytes as
            // bvalues holds, starting at index 9, however many arrived. Positions past the
            // received data copy zeros from the fresh buffer. A bvalues longer than 1015 elements
            // runs past the 1024-byte buffer and throws.
            try
            {
                byte iDeviceAddress = Convert.ToByte(strDeviceAddress);
                UInt16 iStart = (UInt16)Convert.ToInt16(strStart, 16);
                UInt16 iRegisters = (UInt16)idisscreteRegister;
                byte[] message = new byte[12];
                message[0] = message[1] = message[2] = message[3] = message[4] = 0;
                message[5] = (byte)(message.Length - 6);
                message[6] = iDeviceAddress;
                message[7] = 2;
                message[8] = (byte)(iStart >> 8);
                message[9] = (byte)iStart;
                message[10] = (byte)(iRegisters >> 8);
                message[11] = (byte)iRegisters;
                byte[] response = new byte[1024];
                int k = 0;
                try
                {
                    if (sc.Connected)
                    {
                        sc.Send(message);
                        Thread.Sleep(iSendWaitReceive);
                        k = sc.Receive(response);
                    }
                    else
                    {
                        if (IsSocketConnected(sc))
                        {
                            sc.Send(message);
                            Thread.Sleep(iSendWaitReceive);
                            k = sc.Receive(response);
                        }
                        else
                        {
                            modbusStatus = "Socket not connected";
                            return false;
                        }
                    }
                }
                catch (Exception ex)
                {
                    modbusStatus = "Error in read event: " + ex.Message;
                    return false;
                }
                if (k >= 6 && response[5] == k - 6)
                {
                    if (response[7] == 2)
                    {
                        // bvalues.Length bounds this loop, not k. Example: 3 data bytes in a
                        // 12-byte reply with a 5-element bvalues fill elements 3 and 4 with 0.
                        for (int i = 0; i < bvalues.Length; i++)
                        {
                            bvalues[i] = response[i + 9];
                        }
                        modbusStatus = "Read successful";
                        return true;
                    }
                    else
                    {
                        modbusStatus = "Error Code: " + response[6].ToString("X2") + " " + response[7].ToString("X2");
                        return false;
                    }
                }
                else
                {
                    modbusStatus = "Read fail";
                    return false;
                }
            }
            catch (Exception ex)
            {
                // This catch stores ex.ToString(), which includes the exception type and stack
                // trace, not just the message that most other methods store.
                modbusStatus = ex.ToString();
                return false;
            }
        }

        /// <summary>  
        /// Function code02Instructions sent to the slave device uint16 Continuous Reading Equipment automatically receive any data  
        /// </summary>  
        /// <param name="strIP"></param>  
        /// <param name="iPort"></param>  
        /// <param name="strDeviceAddress"></param>  
        /// <param name="strStart"></param>  
        /// <param name="idisscreteRegister"></param>  
        /// <param name="bvalues"></param>  
        /// <returns></returns>  
        public bool SendFc02(string strIP, int iPort, string strDeviceAddress, string strStart, int idisscreteRegister, ref byte[] bvalues)
        {
            // Reconnecting form of the byte discrete-input read. It copies bvalues.Length bytes
            // from index 9, with zeros past the received data.
            try
            {
                byte iDeviceAddress = Convert.ToByte(strDeviceAddress);
                UInt16 iStart = (UInt16)Convert.ToInt16(strStart, 16);
                UInt16 iRegisters = (UInt16)idisscreteRegister;
                byte[] message = new byte[12];
                message[0] = message[1] = message[2] = message[3] = message[4] = 0;
                message[5] = (byte)(message.Length - 6);
                message[6] = iDeviceAddress;
                message[7] = 2;
                message[8] = (byte)(iStart >> 8);
                message[9] = (byte)iStart;
                message[10] = (byte)(iRegisters >> 8);
                message[11] = (byte)iRegisters;
                byte[] response = new byte[1024];
                int k = 0;
                try
                { 
                    // If Connect fails after this close, sc refers to an unconnected socket until
                    // something reconnects.
                    if (sc != null) sc.Close();
                    sc = new Socket(System.Net.Sockets.AddressFamily.InterNetwork, System.Net.Sockets.SocketType.Stream, System.Net.Sockets.ProtocolType.Tcp);
                    sc.SendTimeout = sc.ReceiveTimeout = iTimeOut;
                    Thread.Sleep(iConnectBeginWait);
                    sc.Connect(System.Net.IPAddress.Parse(strIP), iPort);
                    if (sc.Connected)
                    {
                        sc.Send(message);
                        Thread.Sleep(iSendWaitReceive);
                        k = sc.Receive(response);
                    }
                    else
                    {
                        if (IsSocketConnected(sc))
                        {
                            sc.Send(message);
                            Thread.Sleep(iSendWaitReceive);
                            k = sc.Receive(response);
                        }
                        else
                        {
                            modbusStatus = "Socket not connected";
                            return false;
                        }
                    }
                }
                catch (Exception ex)
                {
                    modbusStatus = "Error in read event: " + ex.Message;
                    return false;
                }
                if (k >= 6 && response[5] == k - 6)
                {
                    if (response[7] == 2)
                    {
                        // As in the open-socket form, the length of bvalues decides how many bytes
                        // are copied, not the byte count the device sent.
                        for (int i = 0; i < bvalues.Length; i++)
                        {
                            bvalues[i] = response[i + 9];
                        }
                        modbusStatus = "Read successful";
                        return true;
                    }
                    else
                    {
                        modbusStatus = "Error Code: " + response[6].ToString("X2") + " " + response[7].ToString("X2");
                        return false;
                    }
                }
                else
                {
                    modbusStatus = "Read fail";
                    return false;
                }
            }
            catch (Exception ex)
            {
                // ToString here, unlike Message, puts the full exception text with its stack trace
                // into modbusStatus.
                modbusStatus = ex.ToString();
                return false;
            }
        }
        #endregion

        #region Send03
        /// <summary>
        /// String-argument form of the function-3 read over the open sc. The unit id is decimal
        /// text and the start address hexadecimal text, and signed register values are decoded
        /// exactly as in the byte-address overload.
        /// </summary>
        public bool SendFc03(string strDeviceAddress, string strStart, int iregisters, ref short[] values)
        {
            try
            {
                byte iDeviceAddress = Convert.ToByte(strDeviceAddress);
                // Example: strStart '0010' and iregisters 2 build 00 00 00 00 00 06, then the unit
                // id, 03 00 10 00 02.
                UInt16 iStart = (UInt16)Convert.ToInt16(strStart, 16);
                UInt16 iRegisters = (UInt16)iregisters;
                byte[] message = new byte[12];
                message[0] = message[1] = message[2] = message[3] = message[4] = 0;
                message[5] = (byte)(message.Length - 6);
                message[6] = iDeviceAddress;
                message[7] = 3;
                message[8] = (byte)(iStart >> 8);
                message[9] = (byte)iStart;
                message[10] = (byte)(iRegisters >> 8);
                message[11] = (byte)iRegisters;
                byte[] response = new byte[1024];
                int k = 0;
                try
                {
                    if (sc.Connected)
                    {
                        sc.Send(message);
                        Thread.Sleep(iSendWaitReceive);
                        k = sc.Receive(response);
                    }
                    else
                    {
                        if (IsSocketConnected(sc))
                        {
                            sc.Send(message);
                            Thread.Sleep(iSendWaitReceive);
                            k = sc.Receive(response);
                        }
                        else
                        {
                            modbusStatus = "Socket not connected";
                            return false;
                        }
                    }
                }
                catch (Exception ex)
                {
                    modbusStatus = "Error in read event: " + ex.Message;
                    return false;
                }
                if (k >= 6 && response[5] == k - 6)
                {
                    if (response[7] == 3)
                    {
                        // The count comes from k: a 2-register reply of 13 bytes yields (13 - 9) /
                        // 2 = 2 entries.
                        for (int i = 0; i < (k - 6 - 3) / 2; i++)
                        {
                            // The high byte goes in first and is shifted by 8; the low byte is
                            // then added with wrap-around in short, so 0x80, 0x00 reads as -32768.
                            values[i] = response[2 * i + 9];
                            values[i] = (short)(values[i] << 8);
                            values[i] += response[2 * i + 9 + 1];
                        }
                        modbusStatus = "Read successful";
                        return true;
                    }
                    else
                    {
                        modbusStatus = "Error Code: " + response[6].ToString("X2") + " " + response[7].ToString("X2");
                        return false;
                    }
                }
                else
                {
                    modbusStatus = "Read fail";
                    return false;
                }
            }
            catch (Exception ex)
            {
                modbusStatus = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Reconnecting string form of the signed function-3 read. It closes sc, connects to strIP
        /// without a ping, then sends and decodes as above.
        /// </summary>
        public bool SendFc03(string strIP, int iPort, string strDeviceAddress, string strStart, int iregisters, ref short[] values)
        {
            try
            {
                byte iDeviceAddress = Convert.ToByte(strDeviceAddress);
                UInt16 iStart = (UInt16)Convert.ToInt16(strStart, 16);
                UInt16 iRegisters = (UInt16)iregisters;
                byte[] message = new byte[12];
                message[0] = message[1] = message[2] = message[3] = message[4] = 0;
                message[5] = (byte)(message.Length - 6);
                message[6] = iDeviceAddress;
                message[7] = 3;
                message[8] = (byte)(iStart >> 8);
                message[9] = (byte)iStart;
                message[10] = (byte)(iRegisters >> 8);
                message[11] = (byte)iRegisters;
                byte[] response = new byte[1024];
                int k = 0;
                try
                { 
                    // The old socket is closed inside the inner try, so a connect failure is
                    // reported as 'Error in read event'.
                    if (sc != null) sc.Close();
                    sc = new Socket(System.Net.Sockets.AddressFamily.InterNetwork, System.Net.Sockets.SocketType.Stream, System.Net.Sockets.ProtocolType.Tcp);
                    sc.SendTimeout = sc.ReceiveTimeout = iTimeOut;
                    Thread.Sleep(iConnectBeginWait);
                    sc.Connect(System.Net.IPAddress.Parse(strIP), iPort);
                    if (sc.Connected)
                    {
                        sc.Send(message);
                        Thread.Sleep(iSendWaitReceive);
                        k = sc.Receive(response);
                    }
                    else
                    {
                        if (IsSocketConnected(sc))
                        {
                            sc.Send(message);
                            Thread.Sleep(iSendWaitReceive);
                            k = sc.Receive(response);
                        }
                        else
                        {
                            modbusStatus = "Socket not connected";
                            return false;
                        }
                    }
                }
                catch (Exception ex)
                {
                    modbusStatus = "Error in read event: " + ex.Message;
                    return false;
                }
                if (k >= 6 && response[5] == k - 6)
                {
                    if (response[7] == 3)
                    {
                        // The loop writes (k - 9) / 2 elements, so values must be at least as long
                        // as the number of registers actually returned.
                        for (int i = 0; i < (k - 6 - 3) / 2; i++)
                        {
                            values[i] = response[2 * i + 9];
                            values[i] = (short)(values[i] << 8);
                            values[i] += response[2 * i + 9 + 1];
                        }
                        modbusStatus = "Read successful";
                        return true;
                    }
                    else
                    {
                        modbusStatus = "Error Code: " + response[6].ToString("X2") + " " + response[7].ToString("X2");
                        return false;
                    }
                }
                else
                {
                    modbusStatus = "Read fail";
                    return false;
                }
            }
            catch (Exception ex)
            {
                modbusStatus = ex.Message;
                return false;
            }
        }
        /// <summary>
        /// Unsigned form of the string function-3 read over the open sc. 0xFF, 0xFE becomes 65534
        /// instead of -2.
        /// </summary>
        public bool SendFc03(string strDeviceAddress, string strStart, int iregisters, ref ushort[] uvalues)
        {
            try
            {
                byte iDeviceAddress = Convert.ToByte(strDeviceAddress);
                UInt16 iStart = (UInt16)Convert.ToInt16(strStart, 16);
                UInt16 iRegisters = (UInt16)iregisters;
                byte[] message = new byte[12];
                message[0] = message[1] = message[2] = message[3] = message[4] = 0;
                message[5] = (byte)(message.Length - 6);
                message[6] = iDeviceAddress;
                message[7] = 3;
                message[8] = (byte)(iStart >> 8);
                message[9] = (byte)iStart;
                message[10] = (byte)(iRegisters >> 8);
                message[11] = (byte)iRegisters;
                byte[] response = new byte[1024];
                int k = 0;
                try
                {
                    if (sc.Connected)
                    {
                        sc.Send(message);
                        Thread.Sleep(iSendWaitReceive);
                        k = sc.Receive(response);
                    }
                    else
                    {
                        if (IsSocketConnected(sc))
                        {
                            sc.Send(message);
                            Thread.Sleep(iSendWaitReceive);
                            k = sc.Receive(response);
                        }
                        else
                        {
                            modbusStatus = "Socket not connected";
                            return false;
                        }
                    }
                }
                catch (Exception ex)
                {
                    modbusStatus = "Error in read event: " + ex.Message;
                    return false;
                }
                if (k >= 6 && response[5] == k - 6)
                {
                    if (response[7] == 3)
                    {
                        for (int i = 0; i < (k - 6 - 3) / 2; i++)
                        {
                            // The high byte goes into the ushort first and is then shifted by 8.
                            // The cast cannot lose bits because the result is at most 0xFF00.
                            uvalues[i] = response[2 * i + 9];
                            uvalues[i] = (ushort)(uvalues[i] << 8);
                            uvalues[i] += response[2 * i + 9 + 1];
                        }
                        modbusStatus = "Read successful";
                        return true;
                    }
                    else
                    {
                        modbusStatus = "Error Code: " + response[6].ToString("X2") + " " + response[7].ToString("X2");
                        return false;
                    }
                }
                else
                {
                    modbusStatus = "Read fail";
                    return false;
                }
            }
            catch (Exception ex)
            {
                modbusStatus = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Reconnecting unsigned function-3 read. It replaces sc with a new connection without a
        /// ping, then decodes each pair as 0..65535.
        /// </summary>
        public bool SendFc03(string strIP, int iPort, string strDeviceAddress, string strStart, int iregisters, ref ushort[] uvalues)
        {
            try
            {
                byte iDeviceAddress = Convert.ToByte(strDeviceAddress);
                UInt16 iStart = (UInt16)Convert.ToInt16(strStart, 16);
                UInt16 iRegisters = (UInt16)iregisters;
                byte[] message = new byte[12];
                message[0] = message[1] = message[2] = message[3] = message[4] = 0;
                message[5] = (byte)(message.Length - 6);
                message[6] = iDeviceAddress;
                message[7] = 3;
                message[8] = (byte)(iStart >> 8);
                message[9] = (byte)iStart;
                message[10] = (byte)(iRegisters >> 8);
                message[11] = (byte)iRegisters;
                byte[] response = new byte[1024];
                int k = 0;
                try
                { 
                    // sc is closed and recreated on every call, so repeated calls each open a new
                    // TCP connection.
                    if (sc != null) sc.Close();
                    sc = new Socket(System.Net.Sockets.AddressFamily.InterNetwork, System.Net.Sockets.SocketType.Stream, System.Net.Sockets.ProtocolType.Tcp);
                    sc.SendTimeout = sc.ReceiveTimeout = iTimeOut;
                    Thread.Sleep(iConnectBeginWait);
                    sc.Connect(System.Net.IPAddress.Parse(strIP), iPort);
                    if (sc.Connected)
                    {
                        sc.Send(message);
                        Thread.Sleep(iSendWaitReceive);
                        k = sc.Receive(response);
                    }
                    else
                    {
                        if (IsSocketConnected(sc))
                        {
                            sc.Send(message);
                            Thread.Sleep(iSendWaitReceive);
                            k = sc.Receive(response);
                        }
                        else
                        {
                            modbusStatus = "Socket not connected";
                            return false;
                        }
                    }
                }
                catch (Exception ex)
                {
                    modbusStatus = "Error in read event: " + ex.Message;
                    return false;
                }
                if (k >= 6 && response[5] == k - 6)
                {
                    if (response[7] == 3)
                    {
                        for (int i = 0; i < (k - 6 - 3) / 2; i++)
                        {
                            // Example: 0x01, 0x2C gives 300.
                            uvalues[i] = response[2 * i + 9];
                            uvalues[i] = (ushort)(uvalues[i] << 8);
                            uvalues[i] += response[2 * i + 9 + 1];
                        }
                        modbusStatus = "Read successful";
                        return true;
                    }
                    else
                    {
                        modbusStatus = "Error Code: " + response[6].ToString("X2") + " " + response[7].ToString("X2");
                        return false;
                    }
                }
                else
                {
                    modbusStatus = "Read fail";
                    return false;
                }
            }
            catch (Exception ex)
            {
                modbusStatus = ex.Message;
                return false;
            }
        }
        /// <summary>
        /// Raw-byte string form of the function-3 read over the open sc. The k - 9 data bytes are
        /// copied unchanged, two per register, high byte first.
        /// </summary>
        public bool SendFc03(string strDeviceAddress, string strStart, int iregisters, ref byte[] values)
        {
            try
            {
                byte iDeviceAddress = Convert.ToByte(strDeviceAddress);
                UInt16 iStart = (UInt16)Convert.ToInt16(strStart, 16);
                UInt16 iRegisters = (UInt16)iregisters;
                byte[] message = new byte[12];
                message[0] = message[1] = message[2] = message[3] = message[4] = 0;
                message[5] = (byte)(message.Length - 6);
                message[6] = iDeviceAddress;
                message[7] = 3;
                message[8] = (byte)(iStart >> 8);
                message[9] = (byte)iStart;
                message[10] = (byte)(iRegisters >> 8);
                message[11] = (byte)iRegisters;
                byte[] response = new byte[1024];
                int k = 0;
                try
                {
                    if (sc.Connected)
                    {
                        sc.Send(message);
                        Thread.Sleep(iSendWaitReceive);
                        k = sc.Receive(response);
                    }
                    else
                    {
                        if (IsSocketConnected(sc))
                        {
                            sc.Send(message);
                            Thread.Sleep(iSendWaitReceive);
                            k = sc.Receive(response);
                        }
                        else
                        {
                            modbusStatus = "Socket not connected";
                            return false;
                        }
                    }
                }
                catch (Exception ex)
                {
                    modbusStatus = "Error in read event: " + ex.Message;
                    return false;
                }
                if (k >= 6 && response[5] == k - 6)
                {
                    if (response[7] == 3)
                    {
                        // Example: 2 registers give a 13-byte reply and 4 bytes in values[0..3].
                        for (int i = 0; i < k - 6 - 3; i++)
                        {
                            values[i] = response[i + 9];
                        }
                        modbusStatus = "Read successful";
                        return true;
                    }
                    else
                    {
                        modbusStatus = "Error Code: " + response[6].ToString("X2") + " " + response[7].ToString("X2");
                        return false;
                    }
                }
                else
                {
                    modbusStatus = "Read fail";
                    return false;
                }
            }
            catch (Exception ex)
            {
                modbusStatus = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Reconnecting raw-byte function-3 read. It closes sc, connects without a ping and copies
        /// the data bytes unchanged.
        /// </summary>
        public bool SendFc03(string strIP, int iPort, string strDeviceAddress, string strStart, int iregisters, ref byte[] values)
        {
            try
            {
                byte iDeviceAddress = Convert.ToByte(strDeviceAddress);
                UInt16 iStart = (UInt16)Convert.ToInt16(strStart, 16);
                UInt16 iRegisters = (UInt16)iregisters;
                byte[] message = new byte[12];
                message[0] = message[1] = message[2] = message[3] = message[4] = 0;
                message[5] = (byte)(message.Length - 6);
                message[6] = iDeviceAddress;
                message[7] = 3;
                message[8] = (byte)(iStart >> 8);
                message[9] = (byte)iStart;
                message[10] = (byte)(iRegisters >> 8);
                message[11] = (byte)iRegisters;
                byte[] response = new byte[1024];
                int k = 0;
                try
                { 
                    // The new socket created here stays in sc after the method returns, whether or
                    // not the read succeeds.
                    if (sc != null) sc.Close();
                    sc = new Socket(System.Net.Sockets.AddressFamily.InterNetwork, System.Net.Sockets.SocketType.Stream, System.Net.Sockets.ProtocolType.Tcp);
                    sc.SendTimeout = sc.ReceiveTimeout = iTimeOut;
                    Thread.Sleep(iConnectBeginWait);
                    sc.Connect(System.Net.IPAddress.Parse(strIP), iPort);
                    if (sc.Connected)
                    {
                        sc.Send(message);
                        Thread.Sleep(iSendWaitReceive);
                        k = sc.Receive(response);
                    }
                    else
                    {
                        if (IsSocketConnected(sc))
                        {
                            sc.Send(message);
                            Thread.Sleep(iSendWaitReceive);
                            k = sc.Receive(response);
                        }
                        else
                        {
                            modbusStatus = "Socket not connected";
                            return false;
                        }
                    }
                }
                catch (Exception ex)
                {
                    modbusStatus = "Error in read event: " + ex.Message;
                    return false;
                }
                if (k >= 6 && response[5] == k - 6)
                {
                    if (response[7] == 3)
                    {
                        // values must hold k - 9 bytes. A shorter array throws into the outer
                        // catch after its first elements have been written.
                        for (int i = 0; i < k - 6 - 3; i++)
                        {
                            values[i] = response[i + 9];
                        }
                        modbusStatus = "Read successful";
                        return true;
                    }
                    else
                    {
                        modbusStatus = "Error Code: " + response[6].ToString("X2") + " " + response[7].ToString("X2");
                        return false;
                    }
                }
                else
                {
                    modbusStatus = "Read fail";
                    return false;
                }
            }
            catch (Exception ex)
            {
                modbusStatus = ex.Message;
                return false;
            }
        }
        #endregion

        #region Send04
        /// <summary>
        /// Reads input registers (function 4) over the open sc as signed values. The request and
        /// reply handling mirror the string function-3 overload, and the reply is accepted only if
        /// response[7] is 4.
        /// </summary>
        public bool SendFc04(string strDeviceAddress, string strStart, int iregisters, ref short[] values)
        {
            try
            {
                byte iDeviceAddress = Convert.ToByte(strDeviceAddress);
                UInt16 iStart = (UInt16)Convert.ToInt16(strStart, 16);
                UInt16 iRegisters = (UInt16)iregisters;
                byte[] message = new byte[12];
                message[0] = message[1] = message[2] = message[3] = message[4] = 0;
                message[5] = (byte)(message.Length - 6);
                message[6] = iDeviceAddress;
                // Only this function-code byte distinguishes the request from the function-3 read.
                message[7] = 4;
                message[8] = (byte)(iStart >> 8);
                message[9] = (byte)iStart;
                message[10] = (byte)(iRegisters >> 8);
                message[11] = (byte)iRegisters;
                byte[] response = new byte[1024];
                int k = 0;
                try
                {
                    if (sc.Connected)
                    {
                        sc.Send(message);
                        Thread.Sleep(iSendWaitReceive);
                        k = sc.Receive(response);
                    }
                    else
                    {
                        if (IsSocketConnected(sc))
                        {
                            sc.Send(message);
                            Thread.Sleep(iSendWaitReceive);
                            k = sc.Receive(response);
                        }
                        else
                        {
                            modbusStatus = "Socket not connected";
                            return false;
                        }
                    }
                }
                catch (Exception ex)
                {
                    modbusStatus = "Error in read event: " + ex.Message;
                    return false;
                }
                if (k >= 6 && response[5] == k - 6)
                {
                    // An exception reply to this request carries 0x84 here and is reported with
                    // the unit id and that code.
                    if (response[7] == 4)
                    {
                        // Example: 1 register with bytes 0x00, 0x64 gives an 11-byte reply, (11 -
                        // 9) / 2 = 1 entry, values[0] = 100.
                        for (int i = 0; i < (k - 6 - 3) / 2; i++)
                        {
                            values[i] = response[2 * i + 9];
                            values[i] = (short)(values[i] << 8);
                            values[i] += response[2 * i + 9 + 1];
                        }
                        modbusStatus = "Read successful";
                        return true;
                    }
                    else
                    {
                        modbusStatus = "Error Code: " + response[6].ToString("X2") + " " + response[7].ToString("X2");
                        return false;
                    }
                }
                else
                {
                    modbusStatus = "Read fail";
                    return false;
                }
            }
            catch (Exception ex)
            {
                modbusStatus = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Reconnecting signed input-register read. It closes sc and connects to strIP without a
        /// ping before sending the function-4 request.
        /// </summary>
        public bool SendFc04(string strIP, int iPort, string strDeviceAddress, string strStart, int iregisters, ref short[] values)
        {
            try
            {
                byte iDeviceAddress = Convert.ToByte(strDeviceAddress);
                UInt16 iStart = (UInt16)Convert.ToInt16(strStart, 16);
                UInt16 iRegisters = (UInt16)iregisters;
                byte[] message = new byte[12];
                message[0] = message[1] = message[2] = message[3] = message[4] = 0;
                message[5] = (byte)(message.Length - 6);
                message[6] = iDeviceAddress;
                message[7] = 4;
                message[8] = (byte)(iStart >> 8);
                message[9] = (byte)iStart;
                message[10] = (byte)(iRegisters >> 8);
                message[11] = (byte)iRegisters;
                byte[] response = new byte[1024];
                int k = 0;
                try
                { 
                    // As elsewhere, the old socket is gone once this line runs, even if the
                    // connection below then fails.
                    if (sc != null) sc.Close();
                    sc = new Socket(System.Net.Sockets.AddressFamily.InterNetwork, System.Net.Sockets.SocketType.Stream, System.Net.Sockets.ProtocolType.Tcp);
                    sc.SendTimeout = sc.ReceiveTimeout = iTimeOut;
                    Thread.Sleep(iConnectBeginWait);
                    sc.Connect(System.Net.IPAddress.Parse(strIP), iPort);
                    if (sc.Connected)
                    {
                        sc.Send(message);
                        Thread.Sleep(iSendWaitReceive);
                        k = sc.Receive(response);
                    }
                    else
                    {
                        if (IsSocketConnected(sc))
                        {
                            sc.Send(message);
                            Thread.Sleep(iSendWaitReceive);
                            k = sc.Receive(response);
                        }
                        else
                        {
                            modbusStatus = "Socket not connected";
                            return false;
                        }
                    }
                }
                catch (Exception ex)
                {
                    modbusStatus = "Error in read event: " + ex.Message;
                    return false;
                }
                if (k >= 6 && response[5] == k - 6)
                {
                    if (response[7] == 4)
                    {
                        // The decode is the same as the open-socket function-4 overload: high byte
                        // first, signed 16-bit result.
                        for (int i = 0; i < (k - 6 - 3) / 2; i++)
                        {
                            values[i] = response[2 * i + 9];
                            values[i] = (short)(values[i] << 8);
                            values[i] += response[2 * i + 9 + 1];
                        }
                        modbusStatus = "Read successful";
                        return true;
                    }
                    else
                    {
                        modbusStatus = "Error Code: " + response[6].ToString("X2") + " " + response[7].ToString("X2");
                        return false;
                    }
                }
                else
                {
                    modbusStatus = "Read fail";
                    return false;
                }
            }
            catch (Exception ex)
            {
                modbusStatus = ex.Message;
                return false;
            }
        }
        /// <summary>
        /// Unsigned input-register read over the open sc. Each pair is decoded into 0..65535.
        /// </summary>
        public bool SendFc04(string strDeviceAddress, string strStart, int iregisters, ref ushort[] uvalues)
        {
            try
            {
                byte iDeviceAddress = Convert.ToByte(strDeviceAddress);
                UInt16 iStart = (UInt16)Convert.ToInt16(strStart, 16);
                UInt16 iRegisters = (UInt16)iregisters;
                byte[] message = new byte[12];
                message[0] = message[1] = message[2] = message[3] = message[4] = 0;
                message[5] = (byte)(message.Length - 6);
                message[6] = iDeviceAddress;
                message[7] = 4;
                message[8] = (byte)(iStart >> 8);
                message[9] = (byte)iStart;
                message[10] = (byte)(iRegisters >> 8);
                message[11] = (byte)iRegisters;
                byte[] response = new byte[1024];
                int k = 0;
                try
                {
                    if (sc.Connected)
                    {
                        sc.Send(message);
                        Thread.Sleep(iSendWaitReceive);
                        k = sc.Receive(response);
                    }
                    else
                    {
                        if (IsSocketConnected(sc))
                        {
                            sc.Send(message);
                            Thread.Sleep(iSendWaitReceive);
                            k = sc.Receive(response);
                        }
                        else
                        {
                            modbusStatus = "Socket not connected";
                            return false;
                        }
                    }
                }
                catch (Exception ex)
                {
                    modbusStatus = "Error in read event: " + ex.Message;
                    return false;
                }
                if (k >= 6 && response[5] == k - 6)
                {
                    if (response[7] == 4)
                    {
                        for (int i = 0; i < (k - 6 - 3) / 2; i++)
                        {
                            // Example: 0xFF, 0xFF gives 65535 here, while the short overload gives
                            // -1.
                            uvalues[i] = response[2 * i + 9];
                            uvalues[i] = (ushort)(uvalues[i] << 8);
                            uvalues[i] += response[2 * i + 9 + 1];
                        }
                        modbusStatus = "Read successful";
                        return true;
                    }
                    else
                    {
                        modbusStatus = "Error Code: " + response[6].ToString("X2") + " " + response[7].ToString("X2");
                        return false;
                    }
                }
                else
                {
                    modbusStatus = "Read fail";
                    return false;
                }
            }
            catch (Exception ex)
            {
                modbusStatus = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Reconnecting unsigned input-register read; the new socket stays in sc.
        /// </summary>
        public bool SendFc04(string strIP, int iPort, string strDeviceAddress, string strStart, int iregisters, ref ushort[] uvalues)
        {
            try
            {
                byte iDeviceAddress = Convert.ToByte(strDeviceAddress);
                UInt16 iStart = (UInt16)Convert.ToInt16(strStart, 16);
                UInt16 iRegisters = (UInt16)iregisters;
                byte[] message = new byte[12];
                message[0] = message[1] = message[2] = message[3] = message[4] = 0;
                message[5] = (byte)(message.Length - 6);
                message[6] = iDeviceAddress;
                message[7] = 4;
                message[8] = (byte)(iStart >> 8);
                message[9] = (byte)iStart;
                message[10] = (byte)(iRegisters >> 8);
                message[11] = (byte)iRegisters;
                byte[] response = new byte[1024];
                int k = 0;
                try
                { 
                    // The socket timeouts below come from the iTimeOut field, not from any
                    // argument of this method.
                    if (sc != null) sc.Close();
                    sc = new Socket(System.Net.Sockets.AddressFamily.InterNetwork, System.Net.Sockets.SocketType.Stream, System.Net.Sockets.ProtocolType.Tcp);
                    sc.SendTimeout = sc.ReceiveTimeout = iTimeOut;
                    Thread.Sleep(iConnectBeginWait);
                    sc.Connect(System.Net.IPAddress.Parse(strIP), iPort);
                    if (sc.Connected)
                    {
                        sc.Send(message);
                        Thread.Sleep(iSendWaitReceive);
                        k = sc.Receive(response);
                    }
                    else
                    {
                        if (IsSocketConnected(sc))
                        {
                            sc.Send(message);
                            Thread.Sleep(iSendWaitReceive);
                            k = sc.Receive(response);
                        }
                        else
                        {
                            modbusStatus = "Socket not connected";
                            return false;
                        }
                    }
                }
                catch (Exception ex)
                {
                    modbusStatus = "Error in read event: " + ex.Message;
                    return false;
                }
                if (k >= 6 && response[5] == k - 6)
                {
                    if (response[7] == 4)
                    {
                        for (int i = 0; i < (k - 6 - 3) / 2; i++)
                        {
                            uvalues[i] = response[2 * i + 9];
                            uvalues[i] = (ushort)(uvalues[i] << 8);
                            uvalues[i] += response[2 * i + 9 + 1];
                        }
                        modbusStatus = "Read successful";
                        return true;
                    }
                    else
                    {
                        modbusStatus = "Error Code: " + response[6].ToString("X2") + " " + response[7].ToString("X2");
                        return false;
                    }
                }
                else
                {
                    modbusStatus = "Read fail";
                    return false;
                }
            }
            catch (Exception ex)
            {
                modbusStatus = ex.Message;
                return false;
            }
        }
        /// <summary>
        /// Raw-byte input-register read over the open sc. It copies the data bytes after index 8
        /// without combining them.
        /// </summary>
        public bool SendFc04(string strDeviceAddress, string strStart, int iregisters, ref byte[] values)
        {
            try
            {
                byte iDeviceAddress = Convert.ToByte(strDeviceAddress);
                UInt16 iStart = (UInt16)Convert.ToInt16(strStart, 16);
                UInt16 iRegisters = (UInt16)iregisters;
                byte[] message = new byte[12];
                message[0] = message[1] = message[2] = message[3] = message[4] = 0;
                message[5] = (byte)(message.Length - 6);
                message[6] = iDeviceAddress;
                message[7] = 4;
                message[8] = (byte)(iStart >> 8);
                message[9] = (byte)iStart;
                message[10] = (byte)(iRegisters >> 8);
                message[11] = (byte)iRegisters;
                byte[] response = new byte[1024];
                int k = 0;
                try
                {
                    if (sc.Connected)
                    {
                        sc.Send(message);
                        Thread.Sleep(iSendWaitReceive);
                        k = sc.Receive(response);
                    }
                    else
                    {
                        if (IsSocketConnected(sc))
                        {
                            sc.Send(message);
                            Thread.Sleep(iSendWaitReceive);
                            k = sc.Receive(response);
                        }
                        else
                        {
                            modbusStatus = "Socket not connected";
                            return false;
                        }
                    }
                }
                catch (Exception ex)
                {
                    modbusStatus = "Error in read event: " + ex.Message;
                    return false;
                }
                if (k >= 6 && response[5] == k - 6)
                {
                    if (response[7] == 4)
                    {
                        // k - 9 bytes are copied. Example: 3 registers give a 15-byte reply and 6
                        // bytes in values.
                        for (int i = 0; i < k - 6 - 3; i++)
                        {
                            values[i] = response[i + 9];
                        }
                        modbusStatus = "Read successful";
                        return true;
                    }
                    else
                    {
                        modbusStatus = "Error Code: " + response[6].ToString("X2") + " " + response[7].ToString("X2");
                        return false;
                    }
                }
                else
                {
                    modbusStatus = "Read fail";
                    return false;
                }
            }
            catch (Exception ex)
            {
                modbusStatus = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Reconnecting raw-byte input-register read. It connects to strIP without a ping and
        /// copies the data bytes unchanged.
        /// </summary>
        public bool SendFc04(string strIP, int iPort, string strDeviceAddress, string strStart, int iregisters, ref byte[] values)
        {
            try
            {
                byte iDeviceAddress = Convert.ToByte(strDeviceAddress);
                UInt16 iStart = (UInt16)Convert.ToInt16(strStart, 16);
                UInt16 iRegisters = (UInt16)iregisters;
                byte[] message = new byte[12];
                message[0] = message[1] = message[2] = message[3] = message[4] = 0;
                message[5] = (byte)(message.Length - 6);
                message[6] = iDeviceAddress;
                message[7] = 4;
                message[8] = (byte)(iStart >> 8);
                message[9] = (byte)iStart;
                message[10] = (byte)(iRegisters >> 8);
                message[11] = (byte)iRegisters;
                byte[] response = new byte[1024];
                int k = 0;
                try
                { 
                    // Every call opens a new TCP connection and leaves it in sc.
                    if (sc != null) sc.Close();
                    sc = new Socket(System.Net.Sockets.AddressFamily.InterNetwork, System.Net.Sockets.SocketType.Stream, System.Net.Sockets.ProtocolType.Tcp);
                    sc.SendTimeout = sc.ReceiveTimeout = iTimeOut;
                    Thread.Sleep(iConnectBeginWait);
                    sc.Connect(System.Net.IPAddress.Parse(strIP), iPort);
                    if (sc.Connected)
                    {
                        sc.Send(message);
                        Thread.Sleep(iSendWaitReceive);
                        k = sc.Receive(response);
                    }
                    else
                    {
                        if (IsSocketConnected(sc))
                        {
                            sc.Send(message);
                            Thread.Sleep(iSendWaitReceive);
                            k = sc.Receive(response);
                        }
                        else
                        {
                            modbusStatus = "Socket not connected";
                            return false;
                        }
                    }
                }
                catch (Exception ex)
                {
                    modbusStatus = "Error in read event: " + ex.Message;
                    return false;
                }
                if (k >= 6 && response[5] == k - 6)
                {
                    if (response[7] == 4)
                    {
                        for (int i = 0; i < k - 6 - 3; i++)
                        {
                            values[i] = response[i + 9];
                        }
                        modbusStatus = "Read successful";
                        return true;
                    }
                    else
                    {
                        modbusStatus = "Error Code: " + response[6].ToString("X2") + " " + response[7].ToString("X2");
                        return false;
                    }
                }
                else
                {
                    modbusStatus = "Read fail";
                    return false;
                }
            }
            catch (Exception ex)
            {
                modbusStatus = ex.Message;
                return false;
            }
        }
        #endregion

        #region Send05
        /// <summary>
        /// Writes a single coil (function 5) over the open sc. The request carries the coil
        /// address, and 0xFF00 for on or 0x0000 for off, the two values Modbus defines for this
        /// function.
        /// </summary>
        public bool SendFc05(string strDeviceAddress, string strCoilAddress, bool ONorOFF)
        {
            try
            {
                byte iDeviceAddress = Convert.ToByte(strDeviceAddress);
                // The coil address is parsed as hex like the start addresses elsewhere, so '13'
                // addresses coil 0x13 = 19.
                UInt16 iCoilAddress = (UInt16)Convert.ToInt16(strCoilAddress, 16);
                UInt16 iOnorOFF;
                // The ON state maps to 0xFF00 and the OFF state to 0; no other value can be sent
                // through this method.
                if (ONorOFF)
                {
                    iOnorOFF = 0xFF00;
                }
                else
                {
                    iOnorOFF = 0;
                }
                byte[] message = new byte[12];
                message[0] = message[1] = message[2] = message[3] = message[4] = 0;
                message[5] = (byte)(message.Length - 6);
                message[6] = iDeviceAddress;
                message[7] = 5;
                message[8] = (byte)(iCoilAddress >> 8);
                message[9] = (byte)iCoilAddress;
                // Example: on for coil 0x0013 at unit 1 gives 00 00 00 00 00 06 01 05 00 13 FF 00.
                message[10] = (byte)(iOnorOFF >> 8);
                message[11] = (byte)iOnorOFF;
                byte[] response = new byte[1024];
                int k = 0;
                try
                {
                    if (sc.Connected)
                    {
                        sc.Send(message);
                        Thread.Sleep(iSendWaitReceive);
                        k = sc.Receive(response);
                    }
                    else
                    {
                        if (IsSocketConnected(sc))
                        {
                            sc.Send(message);
                            Thread.Sleep(iSendWaitReceive);
                            k = sc.Receive(response);
                        }
                        else
                        {
                            modbusStatus = "Socket not connected";
                            return false;
                        }
                    }
                }
                catch (Exception ex)
                {
                    modbusStatus = "Error in write event: " + ex.Message;
                    return false;
                }
                // A normal reply echoes the 12-byte request. Only the length byte and the function
                // code are checked, not whether the echoed address and value match what was sent.
                if (k >= 6 && response[5] == k - 6)
                {
                    if (response[7] == 5)
                    {
                        modbusStatus = "Write successful";
                        return true;
                    }
                    else
                    {
                        modbusStatus = "Error Code: " + response[6].ToString("X2") + " " + response[7].ToString("X2");
                        return false;
                    }
                }
                else
                {
                    modbusStatus = "Write fail";
                    return false;
                }
            }
            catch (Exception ex)
            {
                modbusStatus = ex.Message;
                return false;
            }
        }
        /// <summary>
        /// Reconnecting single-coil write. It closes sc, connects to strIP without a ping, then
        /// sends the same 12-byte request.
        /// </summary>
        public bool SendFc05(string strIP, int iPort, string strDeviceAddress, string strCoilAddress, bool ONorOFF)
        {
            try
            {
                byte iDeviceAddress = Convert.ToByte(strDeviceAddress);
                UInt16 iCoilAddress = (UInt16)Convert.ToInt16(strCoilAddress, 16);
                UInt16 iOnorOFF;
                if (ONorOFF)
                {
                    iOnorOFF = 0xFF00;
                }
                else
                {
                    iOnorOFF = 0;
                }
                byte[] message = new byte[12];
                message[0] = message[1] = message[2] = message[3] = message[4] = 0;
                message[5] = (byte)(message.Length - 6);
                message[6] = iDeviceAddress;
                message[7] = 5;
                message[8] = (byte)(iCoilAddress >> 8);
                message[9] = (byte)iCoilAddress;
                message[10] = (byte)(iOnorOFF >> 8);
                message[11] = (byte)iOnorOFF;
                byte[] response = new byte[1024];
                int k = 0;
                try
                { 
                    // A failure anywhere from here to the Receive is reported as 'Error in write
                    // event'.
                    if (sc != null) sc.Close();
                    sc = new Socket(System.Net.Sockets.AddressFamily.InterNetwork, System.Net.Sockets.SocketType.Stream, System.Net.Sockets.ProtocolType.Tcp);
                    sc.SendTimeout = sc.ReceiveTimeout = iTimeOut;
                    Thread.Sleep(iConnectBeginWait);
                    sc.Connect(System.Net.IPAddress.Parse(strIP), iPort);
                    if (sc.Connected)
                    {
                        sc.Send(message);
                        Thread.Sleep(iSendWaitReceive);
                        k = sc.Receive(response);
                    }
                    else
                    {
                        if (IsSocketConnected(sc))
                        {
                            sc.Send(message);
                            Thread.Sleep(iSendWaitReceive);
                            k = sc.Receive(response);
                        }
                        else
                        {
                            modbusStatus = "Socket not connected";
                            return false;
                        }
                    }
                }
                catch (Exception ex)
                {
                    modbusStatus = "Error in write event: " + ex.Message;
                    return false;
                }
                // As in the open-socket form, an echo with the right length and function code
                // counts as success.
                if (k >= 6 && response[5] == k - 6)
                {
                    if (response[7] == 5)
                    {
                        modbusStatus = "Write successful";
                        return true;
                    }
                    else
                    {
                        modbusStatus = "Error Code: " + response[6].ToString("X2") + " " + response[7].ToString("X2");
                        return false;
                    }
                }
                else
                {
                    modbusStatus = "Write fail";
                    return false;
                }
            }
            catch (Exception ex)
            {
                modbusStatus = ex.Message;
                return false;
            }
        }
        #endregion

        #region Send06
        /// <summary>
        /// Writes one holding register (function 6) over the open sc. The signed value is sent as
        /// its 16-bit two's-complement bytes.
        /// </summary>
        public bool SendFc06(string strDeviceAddress, string strregisterAddress, short value)
        {
            try
            {
                byte iDeviceAddress = Convert.ToByte(strDeviceAddress);
                // The register address is hexadecimal text; '00FF' addresses register 255.
                UInt16 iregisterAddress = (UInt16)Convert.ToInt16(strregisterAddress, 16);
                byte[] message = new byte[12];
                message[0] = message[1] = message[2] = message[3] = message[4] = 0;
                message[5] = (byte)(message.Length - 6);
                message[6] = iDeviceAddress;
                message[7] = 6;
                message[8] = (byte)(iregisterAddress >> 8);
                message[9] = (byte)iregisterAddress;
                // >> on a short is an arithmetic shift, and the byte casts keep the low 8 bits. So
                // -2 goes out as FF FE and 300 as 01 2C.
                message[10] = (byte)(value >> 8);
                message[11] = (byte)value;
                byte[] response = new byte[1024];
                int k = 0;
                try
                {
                    if (sc.Connected)
                    {
                        sc.Send(message);
                        Thread.Sleep(iSendWaitReceive);
                        k = sc.Receive(response);
                    }
                    else
                    {
                        if (IsSocketConnected(sc))
                        {
                            sc.Send(message);
                            Thread.Sleep(iSendWaitReceive);
                            k = sc.Receive(response);
                        }
                        else
                        {
                            modbusStatus = "Socket not connected";
                            return false;
                        }
                    }
                }
                catch (Exception ex)
                {
                    modbusStatus = "Error in write event: " + ex.Message;
                    return false;
                }
                // As for function 5, only the length and the function code of the echo are
                // checked.
                if (k >= 6 && response[5] == k - 6)
                {
                    if (response[7] == 6)
                    {
                        modbusStatus = "Write successful";
                        return true;
                    }
                    else
                    {
                        modbusStatus = "Error Code: " + response[6].ToString("X2") + " " + response[7].ToString("X2");
                        return false;
                    }
                }
                else
                {
                    modbusStatus = "Write fail";
                    return false;
                }
            }
            catch (Exception ex)
            {
                modbusStatus = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Reconnecting signed register write. A new connection replaces sc before the 12-byte
        /// request is sent.
        /// </summary>
        public bool SendFc06(string strIP, int iPort, string strDeviceAddress, string strregisterAddress, short value)
        {
            try
            {
                byte iDeviceAddress = Convert.ToByte(strDeviceAddress);
                UInt16 iregisterAddress = (UInt16)Convert.ToInt16(strregisterAddress, 16);
                byte[] message = new byte[12];
                message[0] = message[1] = message[2] = message[3] = message[4] = 0;
                message[5] = (byte)(message.Length - 6);
                message[6] = iDeviceAddress;
                message[7] = 6;
                message[8] = (byte)(iregisterAddress >> 8);
                message[9] = (byte)iregisterAddress;
                message[10] = (byte)(value >> 8);
                message[11] = (byte)value;
                byte[] response = new byte[1024];
                int k = 0;
                try
                { 
                    // The old socket is closed here, so a connect failure leaves no open
                    // connection behind.
                    if (sc != null) sc.Close();
                    sc = new Socket(System.Net.Sockets.AddressFamily.InterNetwork, System.Net.Sockets.SocketType.Stream, System.Net.Sockets.ProtocolType.Tcp);
                    sc.SendTimeout = sc.ReceiveTimeout = iTimeOut;
                    Thread.Sleep(iConnectBeginWait);
                    sc.Connect(System.Net.IPAddress.Parse(strIP), iPort);
                    if (sc.Connected)
                    {
                        sc.Send(message);
                        Thread.Sleep(iSendWaitReceive);
                        k = sc.Receive(response);
                    }
                    else
                    {
                        if (IsSocketConnected(sc))
                        {
                            sc.Send(message);
                            Thread.Sleep(iSendWaitReceive);
                            k = sc.Receive(response);
                        }
                        else
                        {
                            modbusStatus = "Socket not connected";
                            return false;
                        }
                    }
                }
                catch (Exception ex)
                {
                    modbusStatus = "Error in write event: " + ex.Message;
                    return false;
                }
                if (k >= 6 && response[5] == k - 6)
                {
                    if (response[7] == 6)
                    {
                        modbusStatus = "Write successful";
                        return true;
                    }
                    else
                    {
                        modbusStatus = "Error Code: " + response[6].ToString("X2") + " " + response[7].ToString("X2");
                        return false;
                    }
                }
                else
                {
                    modbusStatus = "Write fail";
                    return false;
                }
            }
            catch (Exception ex)
            {
                modbusStatus = ex.Message;
                return false;
            }
        }
        /// <summary>
        /// Unsigned register write over the open sc. 65534 goes out as FF FE, the same bytes as -2
        /// from the short overload.
        /// </summary>
        public bool SendFc06(string strDeviceAddress, string strregisterAddress, ushort value)
        {
            try
            {
                byte iDeviceAddress = Convert.ToByte(strDeviceAddress);
                UInt16 iregisterAddress = (UInt16)Convert.ToInt16(strregisterAddress, 16);
                byte[] message = new byte[12];
                message[0] = message[1] = message[2] = message[3] = message[4] = 0;
                message[5] = (byte)(message.Length - 6);
                message[6] = iDeviceAddress;
                message[7] = 6;
                message[8] = (byte)(iregisterAddress >> 8);
                message[9] = (byte)iregisterAddress;
                // >> on a ushort is a logical shift, so 0x8000 sends 80 00.
                message[10] = (byte)(value >> 8);
                message[11] = (byte)value;
                byte[] response = new byte[1024];
                int k = 0;
                try
                {
                    if (sc.Connected)
                    {
                        sc.Send(message);
                        Thread.Sleep(iSendWaitReceive);
                        k = sc.Receive(response);
                    }
                    else
                    {
                        if (IsSocketConnected(sc))
                        {
                            sc.Send(message);
                            Thread.Sleep(iSendWaitReceive);
                            k = sc.Receive(response);
                        }
                        else
                        {
                            modbusStatus = "Socket not connected";
                            return false;
                        }
                    }
                }
                catch (Exception ex)
                {
                    modbusStatus = "Error in write event: " + ex.Message;
                    return false;
                }
                if (k >= 6 && response[5] == k - 6)
                {
                    if (response[7] == 6)
                    {
                        modbusStatus = "Write successful";
                        return true;
                    }
                    else
                    {
                        modbusStatus = "Error Code: " + response[6].ToString("X2") + " " + response[7].ToString("X2");
                        return false;
                    }
                }
                else
                {
                    modbusStatus = "Write fail";
                    return false;
                }
            }
            catch (Exception ex)
            {
                modbusStatus = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Reconnecting unsigned register write; the new socket stays in sc afterwards.
        /// </summary>
        public bool SendFc06(string strIP, int iPort, string strDeviceAddress, string strregisterAddress, ushort value)
        {
            try
            {
                byte iDeviceAddress = Convert.ToByte(strDeviceAddress);
                UInt16 iregisterAddress = (UInt16)Convert.ToInt16(strregisterAddress, 16);
                byte[] message = new byte[12];
                message[0] = message[1] = message[2] = message[3] = message[4] = 0;
                message[5] = (byte)(message.Length - 6);
                message[6] = iDeviceAddress;
                message[7] = 6;
                message[8] = (byte)(iregisterAddress >> 8);
                message[9] = (byte)iregisterAddress;
                message[10] = (byte)(value >> 8);
                message[11] = (byte)value;
                byte[] response = new byte[1024];
                int k = 0;
                try
                { 
                    // The timeouts on the new socket come from the iTimeOut field.
                    if (sc != null) sc.Close();
                    sc = new Socket(System.Net.Sockets.AddressFamily.InterNetwork, System.Net.Sockets.SocketType.Stream, System.Net.Sockets.ProtocolType.Tcp);
                    sc.SendTimeout = sc.ReceiveTimeout = iTimeOut;
                    Thread.Sleep(iConnectBeginWait);
                    sc.Connect(System.Net.IPAddress.Parse(strIP), iPort);
                    if (sc.Connected)
                    {
                        sc.Send(message);
                        Thread.Sleep(iSendWaitReceive);
                        k = sc.Receive(response);
                    }
                    else
                    {
                        if (IsSocketConnected(sc))
                        {
                            sc.Send(message);
                            Thread.Sleep(iSendWaitReceive);
                            k = sc.Receive(response);
                        }
                        else
                        {
                            modbusStatus = "Socket not connected";
                            return false;
                        }
                    }
                }
                catch (Exception ex)
                {
                    modbusStatus = "Error in write event: " + ex.Message;
                    return false;
                }
                if (k >= 6 && response[5] == k - 6)
                {
                    if (response[7] == 6)
                    {
                        modbusStatus = "Write successful";
                        return true;
                    }
                    else
                    {
                        modbusStatus = "Error Code: " + response[6].ToString("X2") + " " + response[7].ToString("X2");
                        return false;
                    }
                }
                else
                {
                    modbusStatus = "Write fail";
                    return false;
                }
            }
            catch (Exception ex)
            {
                modbusStatus = ex.Message;
                return false;
            }
        }
        #endregion

        #region Send15
        /// <summary>  
        /// Variable amount function code15 bit address bit values  
        /// </summary>  
        /// <param name="strDeviceAddress"></param>  
        /// <param name="strStart"></param>  
        /// <param name="iCoils"></param>  
        /// <param name="values"></param>  
        /// <returns></returns>  
        public bool SendFc15(string strDeviceAddress, string strStart, int iCoils, string values)
        {
            // Writes multiple coils (function 15) over the open sc. The coil states come from a
            // string with one character per coil, packed 8 per data byte.
            try
            {
                byte iDeviceAddress = Convert.ToByte(strDeviceAddress);
                UInt16 iStart = (UInt16)Convert.ToInt16(strStart, 16);
                // Only the low 16 bits of iCoils are used, both in the quantity field and in the
                // byte count derived from it.
                UInt16 iRegisters = (UInt16)iCoils;

                // Data bytes = iCoils / 8, rounded up. 10 coils give 1 + 1 = 2, so the frame is 15
                // bytes, with length byte 9 and byte count 2. 8 coils give exactly 1 byte.
                byte[] message = new byte[13 + (iRegisters / 8 + ((iRegisters % 8 == 0) ? 0 : 1))];
                message[0] = message[1] = message[2] = message[3] = message[4] = 0;
                message[5] = (byte)(message.Length - 6);
                message[6] = iDeviceAddress;
                message[7] = 15;
                message[8] = (byte)(iStart >> 8);
                message[9] = (byte)iStart;
                message[10] = (byte)(iRegisters >> 8);
                message[11] = (byte)iRegisters;
                // The same rounded-up byte count is sent to the device so it knows how many data
                // bytes follow.
                message[12] = (byte)(iRegisters / 8 + ((iRegisters % 8 == 0) ? 0 : 1));
                // With a single data byte, the whole values string goes through
                // BaseData.StringDaoZhi and its result is parsed as base 2, with no padding or
                // trimming. Convert.ToUInt16 throws on any character other than 0 and 1 and on
                // more than 16 digits, and the byte cast keeps the low 8 bits.
                if (message[12] == 1)
                {
                    string s = values;
                    UInt16 b = Convert.ToUInt16(BaseData.StringDaoZhi(s), 2);
                    message[13] = (byte)b;
                }
                else
                {
                    // With several data bytes, values is right-padded with '0' to k * 8 characters
                    // and cut into 8-character slices, slice i giving data byte 13 + i. Example:
                    // 10 coils and '1011001110' pad to '1011001110000000', giving slices
                    // '10110011' and '10000000'. Characters past k * 8 are never read.
                    int k = iRegisters / 8 + ((iRegisters % 8 == 0) ? 0 : 1);
                    values = values.PadRight(k * 8, '0');
                    for (int i = 0; i < k; i++)
                    {
                        string s = values.Substring(i * 8, 8);
                        UInt16 b = Convert.ToUInt16(BaseData.StringDaoZhi(s), 2);
                        message[13 + i] = (byte)b;
                    }
                }

                byte[] response = new byte[1024];
                // The count is named j here, because k already holds the data byte count in the
                // block above.
                int j = 0;
                try
                {
                    if (sc.Connected)
                    {
                        sc.Send(message);
                        Thread.Sleep(iSendWaitReceive);
                        j = sc.Receive(response);
                    }
                    else
                    {
                        if (IsSocketConnected(sc))
                        {
                            sc.Send(message);
                            Thread.Sleep(iSendWaitReceive);
                            j = sc.Receive(response);
                        }
                        else
                        {
                            modbusStatus = "Socket not connected";
                            return false;
                        }
                    }
                }
                catch (Exception ex)
                {
                    modbusStatus = "Error in write event: " + ex.Message;
                    return false;
                }
                // A normal reply is a 12-byte echo of address and quantity. Only its length and
                // function code are checked.
                if (j >= 6 && response[5] == j - 6)
                {
                    if (response[7] == 15)
                    {
                        modbusStatus = "Write successful";
                        return true;
                    }
                    else
                    {
                        modbusStatus = "Error Code: " + response[6].ToString("X2") + " " + response[7].ToString("X2");
                        return false;
                    }
                }
                else
                {
                    modbusStatus = "Write fail";
                    return false;
                }
            }
            catch (Exception ex)
            {
                modbusStatus = ex.Message;
                return false;
            }
        }
        /// <summary>
        /// Reconnecting multiple-coil write. It packs the coil string the same way, then replaces
        /// sc with a new connection without a ping before sending.
        /// </summary>
        public bool SendFc15(string strIP, int iPort, string strDeviceAddress, string strStart, int iCoils, string values)
        {
            try
            {
                byte iDeviceAddress = Convert.ToByte(strDeviceAddress);
                UInt16 iStart = (UInt16)Convert.ToInt16(strStart, 16);
                UInt16 iRegisters = (UInt16)iCoils;

                // The byte total is the same as in the open-socket overload: 13 + iCoils / 8, plus
                // 1 when a remainder is left.
                byte[] message = new byte[13 + iRegisters / 8 + ((iRegisters % 8 == 0) ? 0 : 1)];
                message[0] = message[1] = message[2] = message[3] = message[4] = 0;
                message[5] = (byte)(message.Length - 6);
                message[6] = iDeviceAddress;
                message[7] = 15;
                message[8] = (byte)(iStart >> 8);
                message[9] = (byte)iStart;
                message[10] = (byte)(iRegisters >> 8);
                message[11] = (byte)iRegisters;
                message[12] = (byte)(iRegisters / 8 + ((iRegisters % 8 == 0) ? 0 : 1));
                // A single data byte again means the string is used whole, without the padding
                // applied to longer requests.
                if (message[12] == 1)
                {
                    string s = values;
                    UInt16 b = Convert.ToUInt16(BaseData.StringDaoZhi(s), 2);
                    message[13] = (byte)b;
                }
                else
                {
                    int k = iRegisters / 8 + ((iRegisters % 8 == 0) ? 0 : 1);
                    values = values.PadRight(k * 8, '0');
                    for (int i = 0; i < k; i++)
                    {
                        string s = values.Substring(i * 8, 8);
                        UInt16 b = Convert.ToUInt16(BaseData.StringDaoZhi(s), 2);
                        message[13 + i] = (byte)b;
                    }
                }

                byte[] response = new byte[1024];
                int j = 0;
                try
                { 
                    // The old socket is closed inside the inner try, so a connect failure reads
                    // 'Error in write event'.
                    if (sc != null) sc.Close();
                    sc = new Socket(System.Net.Sockets.AddressFamily.InterNetwork, System.Net.Sockets.SocketType.Stream, System.Net.Sockets.ProtocolType.Tcp);
                    sc.SendTimeout = sc.ReceiveTimeout = iTimeOut;
                    Thread.Sleep(iConnectBeginWait);
                    sc.Connect(System.Net.IPAddress.Parse(strIP), iPort);
                    if (sc.Connected)
                    {
                        sc.Send(message);
                        Thread.Sleep(iSendWaitReceive);
                        j = sc.Receive(response);
                    }
                    else
                    {
                        if (IsSocketConnected(sc))
                        {
                            sc.Send(message);
                            Thread.Sleep(iSendWaitReceive);
                            j = sc.Receive(response);
                        }
                        else
                        {
                            modbusStatus = "Socket not connected";
                            return false;
                        }
                    }
                }
                catch (Exception ex)
                {
                    modbusStatus = "Error in write event: " + ex.Message;
                    return false;
                }
                if (j >= 6 && response[5] == j - 6)
                {
                    if (response[7] == 15)
                    {
                        modbusStatus = "Write successful";
                        return true;
                    }
                    else
                    {
                        modbusStatus = "Error Code: " + response[6].ToString("X2") + " " + response[7].ToString("X2");
                        return false;
                    }
                }
                else
                {
                    modbusStatus = "Write fail";
                    return false;
                }
            }
            catch (Exception ex)
            {
                modbusStatus = ex.Message;
                return false;
            }
        }
        #endregion

        #region Send16

        /// <summary>  
        /// Send function code16 variable continuous register amount of data (multiple values written single-byte data)  
        /// </summary>  
        /// <param name="strDeviceAddress"></param>  
        /// <param name="strStart"></param>  
        /// <param name="iregisters"></param>  
        /// <param name="values"></param>  
        /// <returns></returns>  
        public bool SendFc16(string strDeviceAddress, string strStart, int iregisters, byte[] values)
        {
            // Converts values into 16-bit words with BaseData.ByteToUInt16 at offsets 0, 2, 4 and
            // so on, then hands them to the UInt16 overload, which does the framing and I/O. An
            // odd trailing byte is dropped by the halving. Exceptions from the write itself are
            // caught inside the called overload, so this catch only sees failures of the
            // conversion.
            try
            {
                // values.Length / 2 words are built, independent of iregisters, so iregisters must
                // not exceed that count.
                UInt16[] uintValues = new UInt16[values.Length / 2];
                for (int i = 0; i < uintValues.Length; i++)
                {
                    uintValues[i] = (UInt16)BaseData.ByteToUInt16(values, i * 2);
                }
                // The result and modbusStatus come from the called overload unchanged.
                return SendFc16(strDeviceAddress, strStart, iregisters, uintValues);
            }
            catch (Exception ex)
            {
                modbusStatus = ex.Message;
                return false;
            }
        }

        /// <summary>  
        /// Send function code16 variable continuous register amount of data  
        /// </summary>  
        /// <param name="strDeviceAddress"></param>  
        /// <param name="strStart"></param>  
        /// <param name="iregisters"></param>  
        /// <param name="values"></param>  
        /// <returns></returns>  
        public bool SendFc16(string strDeviceAddress, string strStart, int iregisters, Int16[] values)
        {
            // Writes iregisters holding registers (function 16) over the open sc. values must have
            // at least iregisters elements. Otherwise indexing throws and the outer catch returns
            // false before anything is sent.
            try
            {
                byte iDeviceAddress = Convert.ToByte(strDeviceAddress);
                UInt16 iStart = (UInt16)Convert.ToInt16(strStart, 16);
                UInt16 iRegisters = (UInt16)iregisters;
                // 13 fixed bytes (header, function, start, count, byte count) plus two per
                // register. Example: 2 registers at start '0010' with values 1 and -1 give 17
                // bytes: length byte 11, byte count 4, data 00 01 FF FF.
                byte[] message = new byte[13 + 2 * iRegisters];
                message[0] = message[1] = message[2] = message[3] = message[4] = 0;
                message[5] = (byte)(message.Length - 6);
                message[6] = iDeviceAddress;
                message[7] = 16;
                message[8] = (byte)(iStart >> 8);
                message[9] = (byte)iStart;
                // These two bytes are taken from the int parameter, not the UInt16 copy; the byte
                // casts take the same low 16 bits either way.
                message[10] = (byte)(iregisters >> 8);
                message[11] = (byte)iregisters;
                // The length byte and the byte count are single bytes. The length byte (7 + 2 per
                // register) keeps only its low 8 bits from 125 registers on, and the byte count
                // from 128.
                message[12] = (byte)(iRegisters * 2);
                // Each value goes out high byte first: >> on a short is arithmetic, so -1 sends FF
                // FF.
                for (int i = 0; i < iRegisters; i++)
                {
                    message[13 + 2 * i] = (byte)(values[i] >> 8);
                    message[14 + 2 * i] = (byte)values[i];
                }
                byte[] response = new byte[1024];
                int k = 0;
                try
                {
                    if (sc.Connected)
                    {
                        sc.Send(message);
                        Thread.Sleep(iSendWaitReceive);
                        k = sc.Receive(response);
                    }
                    else
                    {
                        if (IsSocketConnected(sc))
                        {
                            sc.Send(message);
                            Thread.Sleep(iSendWaitReceive);
                            k = sc.Receive(response);
                        }
                        else
                        {
                            modbusStatus = "Socket not connected";
                            return false;
                        }
                    }
                }
                catch (Exception ex)
                {
                    modbusStatus = "Error in write event: " + ex.Message;
                    return false;
                }
                if (k >= 6 && response[5] == k - 6)
                {
                    // A normal reply echoes start and count in 12 bytes. The k > 7 test makes sure
                    // response[7] was actually received before it is compared, so a bare 6- or
                    // 7-byte reply is a plain 'Write fail'.
                    if (k > 7)
                    {
                        if (response[7] == 16)
                        {
                            modbusStatus = "Write successful";
                            return true;
                        }
                        else
                        {
                            modbusStatus = "Error Code: " + response[6].ToString("X2") + " " + response[7].ToString("X2");
                            return false;
                        }
                    }
                    else
                    {
                        modbusStatus = "Write fail";
                        return false;
                    }
                }
                else
                {
                    modbusStatus = "Write fail";
                    return false;
                }
            }
            catch (Exception ex)
            {
                modbusStatus = ex.Message;
                return false;
            }
        }

        /// <summary>  
        /// Send function code16 variable continuous register amount of data  
        /// </summary>  
        /// <param name="strDeviceAddress"></param>  
        /// <param name="strStart"></param>  
        /// <param name="iregisters"></param>  
        /// <param name="values"></param>  
        /// <returns></returns>  
        public bool SendFc16(string strDeviceAddress, string strStart, int iregisters, UInt16[] values)
        {
            // Unsigned form of the multiple-register write, and the target of the byte-array
            // overload. Its frame layout is the same as the Int16 overload's.
            try
            {
                byte iDeviceAddress = Convert.ToByte(strDeviceAddress);
                UInt16 iStart = (UInt16)Convert.ToInt16(strStart, 16);
                UInt16 iRegisters = (UInt16)iregisters;
                byte[] message = new byte[13 + 2 * iRegisters];
                message[0] = message[1] = message[2] = message[3] = message[4] = 0;
                message[5] = (byte)(message.Length - 6);
                message[6] = iDeviceAddress;
                message[7] = 16;
                message[8] = (byte)(iStart >> 8);
                message[9] = (byte)iStart;
                message[10] = (byte)(iregisters >> 8);
                message[11] = (byte)iregisters;
                message[12] = (byte)(iRegisters * 2);
                for (int i = 0; i < iRegisters; i++)
                {
                    // >> on a ushort is logical, so 0xFFFF goes out as FF FF and 0x1234 as 12 34.
                    message[13 + 2 * i] = (byte)(values[i] >> 8);
                    message[14 + 2 * i] = (byte)values[i];
                }
                byte[] response = new byte[1024];
                int k = 0;
                try
                {
                    if (sc.Connected)
                    {
                        sc.Send(message);
                        Thread.Sleep(iSendWaitReceive);
                        k = sc.Receive(response);
                    }
                    else
                    {
                        if (IsSocketConnected(sc))
                        {
                            sc.Send(message);
                            Thread.Sleep(iSendWaitReceive);
                            k = sc.Receive(response);
                        }
                        else
                        {
                            modbusStatus = "Socket not connected";
                            return false;
                        }
                    }
                }
                catch (Exception ex)
                {
                    modbusStatus = "Error in write event: " + ex.Message;
                    return false;
                }
                if (k >= 6 && response[5] == k - 6)
                {
                    if (k > 7)
                    {
                        if (response[7] == 16)
                        {
                            modbusStatus = "Write successful";
                            return true;
                        }
                        else
                        {
                            modbusStatus = "Error Code: " + response[6].ToString("X2") + " " + response[7].ToString("X2");
                            return false;
                        }
                    }
                    else
                    {
                        modbusStatus = "Write fail";
                        return false;
                    }
                }
                else
                {
                    modbusStatus = "Write fail";
                    return false;
                }
            }
            catch (Exception ex)
            {
                modbusStatus = ex.Message;
                return false;
            }
        }

        /// <summary>  
        /// Send function code16 variable continuous register amount of data  
        /// </summary>  
        /// <param name="strIP"></param>  
        /// <param name="iPort"></param>  
        /// <param name="strDeviceAddress"></param>  
        /// <param name="strStart"></param>  
        /// <param name="iregisters"></param>  
        /// <param name="values"></param>  
        /// <returns></returns>  
        public bool SendFc16(string strIP, int iPort, string strDeviceAddress, string strStart, int iregisters, Int16[] values)
        {
            // Reconnecting signed multiple-register write. It builds the same frame, then closes
            // sc and connects to strIP without a ping.
            try
            {
                byte iDeviceAddress = Convert.ToByte(strDeviceAddress);
                UInt16 iStart = (UInt16)Convert.ToInt16(strStart, 16);
                UInt16 iRegisters = (UInt16)iregisters;
                byte[] message = new byte[13 + 2 * iRegisters];
                message[0] = message[1] = message[2] = message[3] = message[4] = 0;
                message[5] = (byte)(message.Length - 6);
                message[6] = iDeviceAddress;
                message[7] = 16;
                message[8] = (byte)(iStart >> 8);
                message[9] = (byte)iStart;
                message[10] = (byte)(iregisters >> 8);
                message[11] = (byte)iregisters;
                message[12] = (byte)(iRegisters * 2);
                for (int i = 0; i < iRegisters; i++)
                {
                    message[13 + 2 * i] = (byte)(values[i] >> 8);
                    message[14 + 2 * i] = (byte)values[i];
                }
                byte[] response = new byte[1024];
                int k = 0;
                try
                { 
                    // The frame is fully built before this point, so a values array that is too
                    // short fails before the old connection is closed.
                    if (sc != null) sc.Close();
                    sc = new Socket(System.Net.Sockets.AddressFamily.InterNetwork, System.Net.Sockets.SocketType.Stream, System.Net.Sockets.ProtocolType.Tcp);
                    sc.SendTimeout = sc.ReceiveTimeout = iTimeOut;
                    Thread.Sleep(iConnectBeginWait);
                    sc.Connect(System.Net.IPAddress.Parse(strIP), iPort);
                    if (sc.Connected)
                    {
                        sc.Send(message);
                        Thread.Sleep(iSendWaitReceive);
                        k = sc.Receive(response);
                    }
                    else
                    {
                        if (IsSocketConnected(sc))
                        {
                            sc.Send(message);
                            Thread.Sleep(iSendWaitReceive);
                            k = sc.Receive(response);
                        }
                        else
                        {
                            modbusStatus = "Socket not connected";
                            return false;
                        }
                    }
                }
                catch (Exception ex)
                {
                    modbusStatus = "Error in write event: " + ex.Message;
                    return false;
                }
                if (k >= 6 && response[5] == k - 6)
                {
                    if (k > 7)
                    {
                        if (response[7] == 16)
                        {
                            modbusStatus = "Write successful";
                            return true;
                        }
                        else
                        {
                            modbusStatus = "Error Code: " + response[6].ToString("X2") + " " + response[7].ToString("X2");
                            return false;
                        }
                    }
                    else
                    {
                        modbusStatus = "Write fail";
                        return false;
                    }
                }
                else
                {
                    modbusStatus = "Write fail";
                    return false;
                }
            }
            catch (Exception ex)
            {
                modbusStatus = ex.Message;
                return false;
            }
        }

        /// <summary>  
        /// Send function code16 variable continuous register amount of data (multiple values written single-byte data)  
        /// </summary>  
        /// <param name="strIP"></param>  
        /// <param name="iPort"></param>  
        /// <param name="strDeviceAddress"></param>  
        /// <param name="strStart"></param>  
        /// <param name="iregisters"></param>  
        /// <param name="values"></param>  
        /// <returns></returns>  
        public bool SendFc16(string strIP, int iPort, string strDeviceAddress, string strStart, int iregisters, UInt16[] values)
        {
            // Reconnecting unsigned multiple-register write, with the same frame layout and the
            // same reply checks as the open-socket UInt16 overload.
            try
            {
                byte iDeviceAddress = Convert.ToByte(strDeviceAddress);
                UInt16 iStart = (UInt16)Convert.ToInt16(strStart, 16);
                UInt16 iRegisters = (UInt16)iregisters;
                byte[] message = new byte[13 + 2 * iRegisters];
                message[0] = message[1] = message[2] = message[3] = message[4] = 0;
                message[5] = (byte)(message.Length - 6);
                message[6] = iDeviceAddress;
                message[7] = 16;
                message[8] = (byte)(iStart >> 8);
                message[9] = (byte)iStart;
                message[10] = (byte)(iregisters >> 8);
                message[11] = (byte)iregisters;
                message[12] = (byte)(iRegisters * 2);
                for (int i = 0; i < iRegisters; i++)
                {
                    message[13 + 2 * i] = (byte)(values[i] >> 8);
                    message[14 + 2 * i] = (byte)values[i];
                }
                byte[] response = new byte[1024];
                int k = 0;
                try
                { 
                    // Closing sc here means the caller's earlier connection is replaced even when
                    // this write then fails.
                    if (sc != null) sc.Close();
                    sc = new Socket(System.Net.Sockets.AddressFamily.InterNetwork, System.Net.Sockets.SocketType.Stream, System.Net.Sockets.ProtocolType.Tcp);
                    sc.SendTimeout = sc.ReceiveTimeout = iTimeOut;
                    Thread.Sleep(iConnectBeginWait);
                    sc.Connect(System.Net.IPAddress.Parse(strIP), iPort);
                    if (sc.Connected)
                    {
                        sc.Send(message);
                        Thread.Sleep(iSendWaitReceive);
                        k = sc.Receive(response);
                    }
                    else
                    {
                        if (IsSocketConnected(sc))
                        {
                            sc.Send(message);
                            Thread.Sleep(iSendWaitReceive);
                            k = sc.Receive(response);
                        }
                        else
                        {
                            modbusStatus = "Socket not connected";
                            return false;
                        }
                    }
                }
                catch (Exception ex)
                {
                    modbusStatus = "Error in write event: " + ex.Message;
                    return false;
                }
                if (k >= 6 && response[5] == k - 6)
                {
                    if (k > 7)
                    {
                        if (response[7] == 16)
                        {
                            modbusStatus = "Write successful";
                            return true;
                        }
                        else
                        {
                            modbusStatus = "Error Code: " + response[6].ToString("X2") + " " + response[7].ToString("X2");
                            return false;
                        }
                    }
                    else
                    {
                        modbusStatus = "Write fail";
                        return false;
                    }
                }
                else
                {
                    modbusStatus = "Write fail";
                    return false;
                }
            }
            catch (Exception ex)
            {
                modbusStatus = ex.Message;
                return false;
            }
        }
        #endregion

        #region IModbusTcpNetForJava Method

        #region Read
        /// <summary>  
        /// Function code20 Read data multi-bit registers  
        /// </summary>  
        /// <param name="strDeviceAddress"></param>  
        /// <param name="iArrFileRecord"></param>  
        /// <param name="values"></param>  
        /// <returns></returns>  
        public bool SendFc20(string strDeviceAddress, int[,] iArrFileRecord, ref byte[] values)
        {
            // Convert.ToByte runs before any try block, so a device address that is not a decimal
            // number in 0..255 throws to the caller instead of setting modbusStatus.
            return SendFc20(Convert.ToByte(strDeviceAddress), iArrFileRecord, ref values);
        }
        public bool SendFc20(string strIP, int iPort, string strDeviceAddress, int[,] iArrFileRecord, ref byte[] values)
        {
            // Here the called overload also closes sc and reconnects to strIP before sending.
            return SendFc20(strIP, iPort, Convert.ToByte(strDeviceAddress), iArrFileRecord, ref values);
        }
        public bool SendFc20(string strDeviceAddress, int[,] iArrFileRecord, ref short[] values)
        {
            // Signed wrapper with a text address; the conversion can throw to the caller as in the
            // byte-array form above.
            return SendFc20(Convert.ToByte(strDeviceAddress), iArrFileRecord, ref values);
        }
        public bool SendFc20(string strIP, int iPort, string strDeviceAddress, int[,] iArrFileRecord, ref short[] values)
        {
            // Reconnecting signed wrapper with a text address.
            return SendFc20(strIP, iPort, Convert.ToByte(strDeviceAddress), iArrFileRecord, ref values);
        }
        public bool SendFc20(string strDeviceAddress, int[,] iArrFileRecord, ref UInt16[] uvalues)
        {
            // Unsigned wrapper with a text address over the open sc.
            return SendFc20(Convert.ToByte(strDeviceAddress), iArrFileRecord, ref uvalues);
        }
        public bool SendFc20(string strIP, int iPort, string strDeviceAddress, int[,] iArrFileRecord, ref UInt16[] uvalues)
        {
            // Reconnecting unsigned wrapper with a text address.
            return SendFc20(strIP, iPort, Convert.ToByte(strDeviceAddress), iArrFileRecord, ref uvalues);
        }

        /// <summary>  
        /// Test communication  
        /// </summary>  
        /// <param name="strDeviceAddress">Device address</param>  
        /// <returns></returns>  
        public bool TestConnection(byte strDeviceAddress)
        {
            // Sends a fixed function-4 request for one input register at address 1 over the open
            // sc, and treats any reply at all as success. k > 0 is the only test, so a device
            // exception reply or a malformed frame also returns true. With no bytes received, the
            // method returns false without touching modbusStatus, which keeps the text of the
            // previous call.
            try
            {
                byte iDeviceAddress = Convert.ToByte(strDeviceAddress);
                // Example frame for unit 1: 00 00 00 00 00 06 01 04 00 01 00 01.
                UInt16 iStart = 0x01;
                UInt16 iRegisters = 0x01;
                byte[] message = new byte[12];
                message[0] = message[1] = message[2] = message[3] = message[4] = 0;
                message[5] = (byte)(message.Length - 6);
                message[6] = iDeviceAddress;
                message[7] = 4;
                message[8] = (byte)(iStart >> 8);
                message[9] = (byte)iStart;
                message[10] = (byte)(iRegisters >> 8);
                message[11] = (byte)iRegisters;
                byte[] response = new byte[1024];
                int k = 0;
                try
                {
                    if (sc.Connected)
                    {
                        sc.Send(message);
                        Thread.Sleep(iSendWaitReceive);
                        k = sc.Receive(response);
                    }
                    else
                    {
                        if (IsSocketConnected(sc))
                        {
                            sc.Send(message);
                            Thread.Sleep(iSendWaitReceive);
                            k = sc.Receive(response);
                        }
                        else
                        {
                            modbusStatus = "Socket not connected";
                            return false;
                        }
                    }
                }
                catch (Exception ex)
                {
                    modbusStatus = "Error in read event: " + ex.Message;
                    return false;
                }
                // The reply's length byte and function code are not examined, unlike in the read
                // methods.
                if (k > 0)
                {
                    modbusStatus = "Test successed";
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                modbusStatus = ex.Message;
                return false;
            }
        }
        /// <summary>
        /// Pings strIP, then reconnects sc and sends the same fixed one-register function-4 probe.
        /// A failed ping returns false with the ping status name, and sc stays as it was because
        /// nothing is closed before the ping.
        /// </summary>
        public bool TestConnection(string strIP, int iPort, byte strDeviceAddress)
        {
            try
            {
                byte iDeviceAddress = strDeviceAddress;
                UInt16 iStart = 0x01;
                UInt16 iRegisters = 0x01;
                byte[] message = new byte[12];
                message[0] = message[1] = message[2] = message[3] = message[4] = 0;
                message[5] = (byte)(message.Length - 6);
                message[6] = iDeviceAddress;
                message[7] = 4;
                message[8] = (byte)(iStart >> 8);
                message[9] = (byte)iStart;
                message[10] = (byte)(iRegisters >> 8);
                message[11] = (byte)iRegisters;
                byte[] response = new byte[1024];
                int k = 0;
                try
                {
                    // Unlike the other reconnecting methods, the probe checks reachability by ping
                    // before closing sc.
                    System.Net.NetworkInformation.Ping myPing = new System.Net.NetworkInformation.Ping();
                    System.Net.NetworkInformation.PingReply reply = myPing.Send(strIP);
                    if (reply.Status == System.Net.NetworkInformation.IPStatus.Success)
                    {
                        if (sc != null) sc.Close();
                        sc = new Socket(System.Net.Sockets.AddressFamily.InterNetwork, System.Net.Sockets.SocketType.Stream, System.Net.Sockets.ProtocolType.Tcp);
                        sc.SendTimeout = sc.ReceiveTimeout = iTimeOut;
                        Thread.Sleep(iConnectBeginWait);
                        sc.Connect(System.Net.IPAddress.Parse(strIP), iPort);
                        if (sc.Connected)
                        {
                            sc.Send(message);
                            Thread.Sleep(iSendWaitReceive);
                            k = sc.Receive(response);
                        }
                        else
                        {
                            if (IsSocketConnected(sc))
                            {
                                sc.Send(message);
                                Thread.Sleep(iSendWaitReceive);
                                k = sc.Receive(response);
                            }
                            else
                            {
                                modbusStatus = "Socket not connected";
                                return false;
                            }
                        }
                    }
                    else
                    {
                        // Only the ping result is reported here; no socket work has happened yet.
                        modbusStatus = reply.Status.ToString();
                        return false;
                    }
                }
                catch (Exception ex)
                {
                    modbusStatus = "Error in test event: " + ex.Message;
                    return false;
                }
                // Any received byte counts as a working connection.
                if (k > 0)
                {
                    modbusStatus = "Test successed";
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                modbusStatus = ex.Message;
                return false;
            }
        }

        /// <summary>  
        /// Test communication  
        /// </summary>  
        /// <param name="strDeviceAddress">Device address</param>  
        /// <param name="strStart">Register address starting</param>  
        /// <returns></returns>  
        public bool TestConnection(byte strDeviceAddress, string strStart)
        {
            // Probe at a register the caller chooses. strStart is parsed as hex, so '0' through
            // 'FFFF' select any input register address, and again any received byte counts as
            // success.
            try
            {
                byte iDeviceAddress = Convert.ToByte(strDeviceAddress);
                // Example: strStart '64' probes input register 0x64 = 100.
                UInt16 iStart = (UInt16)Convert.ToInt16(strStart, 16);
                UInt16 iRegisters = 0x01;
                byte[] message = new byte[12];
                message[0] = message[1] = message[2] = message[3] = message[4] = 0;
                message[5] = (byte)(message.Length - 6);
                message[6] = iDeviceAddress;
                message[7] = 4;
                message[8] = (byte)(iStart >> 8);
                message[9] = (byte)iStart;
                message[10] = (byte)(iRegisters >> 8);
                message[11] = (byte)iRegisters;
                byte[] response = new byte[1024];
                int k = 0;
                try
                {
                    if (sc.Connected)
                    {
                        sc.Send(message);
                        Thread.Sleep(iSendWaitReceive);
                        k = sc.Receive(response);
                    }
                    else
                    {
                        if (IsSocketConnected(sc))
                        {
                            sc.Send(message);
                            Thread.Sleep(iSendWaitReceive);
                            k = sc.Receive(response);
                        }
                        else
                        {
                            modbusStatus = "Socket not connected";
                            return false;
                        }
                    }
                }
                catch (Exception ex)
                {
                    modbusStatus = "Error in read event: " + ex.Message;
                    return false;
                }
                // An empty receive returns false and leaves the previous status text in place.
                if (k > 0)
                {
                    modbusStatus = "Test successed";
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                modbusStatus = ex.Message;
                return false;
            }
        }

        /// <summary>  
        /// Test communication  
        /// </summary>  
        /// <param name="strIP"></param>  
        /// <param name="iPort"></param>  
        /// <param name="strDeviceAddress">Device address</param>  
        /// <param name="strStart">Register address starting</param>  
        /// <returns></returns>  
        public bool TestConnection(string strIP, int iPort, byte strDeviceAddress, string strStart)
        {
            // Ping-then-reconnect form of the register-specific probe. The new socket stays in sc
            // for later calls.
            try
            {
                byte iDeviceAddress = strDeviceAddress;
                UInt16 iStart = (UInt16)Convert.ToInt16(strStart, 16);
                UInt16 iRegisters = 0x01;
                byte[] message = new byte[12];
                message[0] = message[1] = message[2] = message[3] = message[4] = 0;
                message[5] = (byte)(message.Length - 6);
                message[6] = iDeviceAddress;
                message[7] = 4;
                message[8] = (byte)(iStart >> 8);
                message[9] = (byte)iStart;
                message[10] = (byte)(iRegisters >> 8);
                message[11] = (byte)iRegisters;
                byte[] response = new byte[1024];
                int k = 0;
                try
                {
                    // The ping happens before sc is closed, so an unreachable host leaves the
                    // existing connection untouched.
                    System.Net.NetworkInformation.Ping myPing = new System.Net.NetworkInformation.Ping();
                    System.Net.NetworkInformation.PingReply reply = myPing.Send(strIP);
                    if (reply.Status == System.Net.NetworkInformation.IPStatus.Success)
                    {
                        if (sc != null) sc.Close();
                        sc = new Socket(System.Net.Sockets.AddressFamily.InterNetwork, System.Net.Sockets.SocketType.Stream, System.Net.Sockets.ProtocolType.Tcp);
                        sc.SendTimeout = sc.ReceiveTimeout = iTimeOut;
                        Thread.Sleep(iConnectBeginWait);
                        sc.Connect(System.Net.IPAddress.Parse(strIP), iPort);
                        if (sc.Connected)
                        {
                            sc.Send(message);
                            Thread.Sleep(iSendWaitReceive);
                            k = sc.Receive(response);
                        }
                        else
                        {
                            if (IsSocketConnected(sc))
                            {
                                sc.Send(message);
                                Thread.Sleep(iSendWaitReceive);
                                k = sc.Receive(response);
                            }
                            else
                            {
                                modbusStatus = "Socket not connected";
                                return false;
                            }
                        }
                    }
                    else
                    {
                        modbusStatus = reply.Status.ToString();
                        return false;
                    }
                }
                catch (Exception ex)
                {
                    modbusStatus = "Error in read event: " + ex.Message;
                    return false;
                }
                // k > 0 again decides success, whatever the device answered.
                if (k > 0)
                {
                    modbusStatus = "Test successed";
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                modbusStatus = ex.Message;
                return false;
            }
        }
        #endregion
        #region Calibration
        /// <summary>  
        /// Calibration of electronic equipment  
        /// </summary>  
        /// <param name="message">command</param>  
        /// <returns>Does not support the return value, if you need the return value, please use SendCalibration (ref Byte [] bResposeData)</returns>  
        [Obsolete]
        public bool SendCalibration(byte[] message)
        {
            // Wraps a frame the caller built in an MBAP header, dropping the last two bytes of
            // message. It sends the result over the open sc and reads one reply into a throwaway
            // buffer. Only a send or receive exception makes it return false, since the reply
            // content is never examined. modbusStatus is left unchanged on success.
            try
            { 
                // Example: an 8-byte message gives 6 + 6 = 12 bytes, with message[0..5] copied
                // behind the header and length byte 6. A message shorter than two bytes yields a
                // negative array size, which throws into the outer catch.
                byte[] newMessage = new byte[(message.Length - 2) + 6];

                newMessage[0] = newMessage[1] = newMessage[2] = newMessage[3] = newMessage[4] = 0;
                newMessage[5] = (byte)(newMessage.Length - 6);

                // Index i - 6 walks message from its first byte. The loop stops at
                // newMessage.Length, so the last two bytes of message are never copied.
                for (int i = 6; i < newMessage.Length; i++)
                {
                    newMessage[i] = message[i - 6];
                }
                try
                {
                    // A null sc throws here and is reported as 'Error in Write event'.
                    if (sc.Connected)
                    {
                        sc.Send(newMessage);
                        Thread.Sleep(iSendWaitReceive);
                        // The device echoes the frame: read it, or the next request takes it as its answer
                        sc.Receive(new byte[1024]);
                    }
                    else
                    {
                        if (IsSocketConnected(sc))
                        {
                            sc.Send(newMessage);
                            Thread.Sleep(iSendWaitReceive);
                            sc.Receive(new byte[1024]);
                        }
                        else
                        {
                            modbusStatus = "Socket not connected";
                            return false;
                        }
                    }
                }
                catch (Exception ex)
                {
                    modbusStatus = "Error in Write event: " + ex.Message;
                    return false;
                }
                // true only means the frame went out and a Receive returned; the reply is not
                // checked.
                return true;
            }
            catch (Exception ex)
            {
                modbusStatus = ex.Message;
                return false;
            }
        }
        /// <summary>  
        /// Calibration of electronic equipment  
        /// </summary>  
        /// <param name="message">command</param>  
        /// <param name="bResposeData">Response data</param>  
        /// <returns></returns>  
        public bool SendCalibration(byte[] message, out byte[] bResposeData)
        {
            // Same framing as the obsolete overload, but the reply is returned in bResposeData.
            // Since bResposeData is an out parameter, every return path assigns it, with null on
            // each failure.
            try
            { 
                byte[] newMessage = new byte[(message.Length - 2) + 6];

                newMessage[0] = newMessage[1] = newMessage[2] = newMessage[3] = newMessage[4] = 0;
                newMessage[5] = (byte)(newMessage.Length - 6);

                for (int i = 6; i < newMessage.Length; i++)
                {
                    newMessage[i] = message[i - 6];
                }
                try
                {
                    if (sc.Connected)
                    {
                        sc.Send(newMessage);
                        Thread.Sleep(iSendWaitReceive);
                        byte[] byteResponse = new byte[1024];
                        int k = sc.Receive(byteResponse);
                        // The answer without its MBAP header, ending with the sent frame's 2 empty CRC slots
                        bResposeData = new byte[k - 4];
                        // Example: a 12-byte reply gives an 8-element array, with reply bytes
                        // 6..11 in elements 0..5 and elements 6 and 7 left 0. A reply of 4 or 5
                        // bytes makes the copy length negative, and one under 4 bytes makes the
                        // array size negative. Either way the exception lands in the catch below
                        // with bResposeData set to null.
                        Array.Copy(byteResponse, 6, bResposeData, 0, k - 6);
                        // The status reads success whenever the copy completes; the reply's
                        // function code is not checked.
                        modbusStatus = "Write successed";
                    }
                    else
                    {
                        if (IsSocketConnected(sc))
                        {
                            sc.Send(newMessage);
                            Thread.Sleep(iSendWaitReceive);
                            byte[] byteResponse = new byte[1024];
                            int k = sc.Receive(byteResponse);
                            bResposeData = new byte[k - 4];
                            Array.Copy(byteResponse, 6, bResposeData, 0, k - 6);
                            modbusStatus = "Write successed";
                        }
                        else
                        {
                            modbusStatus = "Socket not connected";
                            // The out parameter must be assigned before returning, so null marks
                            // the not-connected case.
                            bResposeData = null;
                            return false;
                        }
                    }
                }
                catch (Exception ex)
                {
                    modbusStatus = "Error in Write event: " + ex.Message;
                    bResposeData = null;
                    return false;
                }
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
        /// Calibration of electronic equipment  
        /// </summary>  
        /// <param name="strIP"></param>  
        /// <param name="iPort"></param>  
        /// <param name="message">command</param>  
        /// <returns></returns>  
        public bool SendCalibration(string strIP, int iPort, byte[] message)
        {
            // Reconnecting form of the calibration send. It pings, replaces sc with a new
            // connection and sends the framed message without reading any reply. Whatever the
            // device answers stays in the new socket's receive buffer.
            try
            {
                byte[] newMessage = new byte[(message.Length - 2) + 6];

                newMessage[0] = newMessage[1] = newMessage[2] = newMessage[3] = newMessage[4] = 0;
                newMessage[5] = (byte)(newMessage.Length - 6);

                for (int i = 6; i < newMessage.Length; i++)
                {
                    newMessage[i] = message[i - 6];
                }
                try
                {
                    // The ping comes before sc is closed, so an unreachable host leaves the
                    // previous connection in place.
                    System.Net.NetworkInformation.Ping myPing = new System.Net.NetworkInformation.Ping();
                    System.Net.NetworkInformation.PingReply reply = myPing.Send(strIP);
                    if (reply.Status == System.Net.NetworkInformation.IPStatus.Success)
                    {
                        if (sc != null) sc.Close();
                        sc = new Socket(System.Net.Sockets.AddressFamily.InterNetwork, System.Net.Sockets.SocketType.Stream, System.Net.Sockets.ProtocolType.Tcp);
                        sc.SendTimeout = sc.ReceiveTimeout = iTimeOut;
                        Thread.Sleep(iConnectBeginWait);
                        sc.Connect(System.Net.IPAddress.Parse(strIP), iPort);
                        // After the send there is only the fixed pause; no Receive follows in this
                        // overload.
                        if (sc.Connected)
                        {
                            sc.Send(newMessage);
                            Thread.Sleep(iSendWaitReceive);
                        }
                        else
                        {
                            if (IsSocketConnected(sc))
                            {
                                sc.Send(newMessage);
                                Thread.Sleep(iSendWaitReceive);
                            }
                            else
                            {
                                modbusStatus = "Socket not connected";
                                return false;
                            }
                        }
                    }
                    else
                    {
                        modbusStatus = reply.Status.ToString();
                        return false;
                    }
                }
                catch (Exception ex)
                {
                    modbusStatus = "Error in Write event: " + ex.Message;
                    return false;
                }
                // Success here only means the frame was sent.
                return true;
            }
            catch (Exception ex)
            {
                modbusStatus = ex.Message;
                return false;
            }
        }
        #endregion
        #region Custom data transmission
        /// <summary>  
        /// Customize TCP data transmission communications  
        /// </summary>  
        /// <param name="strSendData">DataSend</param>  
        /// <param name="strResposeData">DataRespose</param>  
        /// <returns></returns>  
        [Obsolete]
        public bool SendCustomData(ref string strSendData, ref string strResposeData)
        {
            // Takes the frame body as hex text, with spaces allowed. It adds the MBAP header,
            // sends the frame over the open sc and appends the reply, without its header, to
            // strResposeData as spaced hex. strSendData is rewritten in the same spaced uppercase
            // form, so the caller sees the body bytes that were sent.
            strSendData = strSendData.Replace(" ", "");
            // An odd digit count cannot split into bytes, so it is rejected before any I/O. An
            // empty string passes this check and produces a 6-byte frame holding only the header.
            if (strSendData.Length % 2 != 0)
            {
                modbusStatus = "Send Data Format Error";
                return false;
            }
            else
            {
                try
                {
                    byte[] message = new byte[6 + strSendData.Length / 2];
                    message[0] = message[1] = message[2] = message[3] = message[4] = 0;
                    message[5] = (byte)(message.Length - 6);
                    for (int i = 0; i < (message.Length - 6); i++)
                    {
                        // Each two-character slice is parsed as hex. Non-hex text throws
                        // FormatException, which the outer catch reports with its message.
                        // Example: '01 03 00 0A 00 01' becomes 01 03 00 0A 00 01 behind a header
                        // with length byte 6.
                        message[i + 6] = (byte)Convert.ToInt16(strSendData.Substring(i * 2, 2), 16);
                    }
                    // The caller's text is replaced, not appended to, before the parsed bytes are
                    // formatted back into it.
                    strSendData = "";
                    // strSendData is rebuilt from the parsed bytes, so lowercase input such as
                    // '0a' comes back as '0A'. Bytes are separated by single spaces, with none
                    // after the last.
                    for (int j = 6; j < message.Length; j++)
                    {
                        if (j == message.Length - 1)
                        {
                            strSendData += message[j].ToString("X2");
                        }
                        else
                        {
                            strSendData += message[j].ToString("X2") + " ";
                        }
                    }
                    byte[] response = new byte[1024];
                    int k = 0;
                    try
                    {
                        // A null sc throws here and is reported as 'Error in send event'.
                        if (sc.Connected)
                        {
                            sc.Send(message);
                            Thread.Sleep(iSendWaitReceive);
                            k = sc.Receive(response);
                        }
                        else
                        {
                            if (IsSocketConnected(sc))
                            {
                                sc.Send(message);
                                Thread.Sleep(iSendWaitReceive);
                                k = sc.Receive(response);
                            }
                            else
                            {
                                modbusStatus = "Socket not connected";
                                return false;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        modbusStatus = "Error in send event: " + ex.Message;
                        return false;
                    }
                    // Bytes 0-5, the MBAP header of the reply, are skipped. The text is appended,
                    // so anything already in strResposeData stays in front; a null strResposeData
                    // acts like an empty string in concatenation. No length or function check is
                    // made, and any k, even 0, returns true.
                    for (int i = 6; i < k; i++)
                    {
                        if (i == k - 1)
                        {
                            strResposeData += response[i].ToString("X2");
                        }
                        else
                        {
                            strResposeData += response[i].ToString("X2") + " ";
                        }
                    }
                    // Success does not depend on what, or how much, came back.
                    return true;
                }
                catch (Exception ex)
                {
                    modbusStatus = ex.Message;
                    return false;
                }
            }
        }
        /// <summary>  
        /// Customize TCP data transmission communications  
        /// </summary>  
        /// <param name="strIP"></param>  
        /// <param name="iPort"></param>  
        /// <param name="strSendData">DataSend</param>  
        /// <param name="strResposeData">DataRespose</param>  
        /// <returns></returns>  
        public bool SendCustomData(string strIP, int iPort, ref string strSendData, ref string strResposeData)
        {
            // Reconnecting form of the hex-text exchange. It pings, replaces sc and sends the
            // framed bytes, then receives after the inner try.
            strSendData = strSendData.Replace(" ", "");
            if (strSendData.Length % 2 != 0)
            {
                modbusStatus = "Send Data Format Error";
                return false;
            }
            else
            {
                try
                {
                    byte[] message = new byte[6 + strSendData.Length / 2];
                    message[0] = message[1] = message[2] = message[3] = message[4] = 0;
                    message[5] = (byte)(message.Length - 6);
                    for (int i = 0; i < (message.Length - 6); i++)
                    {
                        message[i + 6] = (byte)Convert.ToInt16(strSendData.Substring(i * 2, 2), 16);
                    }
                    strSendData = "";
                    for (int j = 6; j < message.Length; j++)
                    {
                        if (j == message.Length - 1)
                        {
                            strSendData += message[j].ToString("X2");
                        }
                        else
                        {
                            strSendData += message[j].ToString("X2") + " ";
                        }
                    }
                    byte[] response = new byte[1024];
                    int k = 0;
                    try
                    {
                        // The ping runs before sc is closed, so an unreachable host leaves the old
                        // connection open.
                        System.Net.NetworkInformation.Ping myPing = new System.Net.NetworkInformation.Ping();
                        System.Net.NetworkInformation.PingReply reply = myPing.Send(strIP);
                        if (reply.Status == System.Net.NetworkInformation.IPStatus.Success)
                        {
                            if (sc != null) sc.Close();
                            sc = new Socket(System.Net.Sockets.AddressFamily.InterNetwork, System.Net.Sockets.SocketType.Stream, System.Net.Sockets.ProtocolType.Tcp);
                            sc.SendTimeout = sc.ReceiveTimeout = iTimeOut;
                            Thread.Sleep(iConnectBeginWait);
                            sc.Connect(System.Net.IPAddress.Parse(strIP), iPort);
                            if (sc.Connected)
                            {
                                sc.Send(message);
                                Thread.Sleep(iSendWaitReceive);
                            }
                            else
                            {
                                if (IsSocketConnected(sc))
                                {
                                    sc.Send(message);
                                    Thread.Sleep(iSendWaitReceive);
                                }
                                else
                                {
                                    modbusStatus = "Socket not connected";
                                    return false;
                                }
                            }
                        }
                        else
                        {
                            modbusStatus = reply.Status.ToString();
                            return false;
                        }
                    }
                    catch (Exception ex)
                    {
                        modbusStatus = "Error in send event: " + ex.Message;
                        return false;
                    }
                    // This Receive sits outside the inner try. A receive timeout or reset is
                    // therefore caught by the outer catch and reported with the plain exception
                    // message, without the 'Error in send event' prefix.
                    k = sc.Receive(response);
                    for (int i = 6; i < k; i++)
                    {
                        if (i == k - 1)
                        {
                            strResposeData += response[i].ToString("X2");
                        }
                        else
                        {
                            strResposeData += response[i].ToString("X2") + " ";
                        }
                    }
                    return true;
                }
                catch (Exception ex)
                {
                    modbusStatus = ex.Message;
                    return false;
                }
            }
        }
        /// <summary>
        /// Same as the previous overload except that the caller gives the socket timeout for this
        /// call.
        /// </summary>
        public bool SendCustomData(string strIP, int iPort, int iTimeOut, ref string strSendData, ref string strResposeData)
        {
            strSendData = strSendData.Replace(" ", "");
            if (strSendData.Length % 2 != 0)
            {
                modbusStatus = "Send Data Format Error";
                return false;
            }
            else
            {
                try
                {
                    byte[] message = new byte[6 + strSendData.Length / 2];
                    message[0] = message[1] = message[2] = message[3] = message[4] = 0;
                    message[5] = (byte)(message.Length - 6);
                    for (int i = 0; i < (message.Length - 6); i++)
                    {
                        message[i + 6] = (byte)Convert.ToInt16(strSendData.Substring(i * 2, 2), 16);
                    }
                    strSendData = "";
                    for (int j = 6; j < message.Length; j++)
                    {
                        if (j == message.Length - 1)
                        {
                            strSendData += message[j].ToString("X2");
                        }
                        else
                        {
                            strSendData += message[j].ToString("X2") + " ";
                        }
                    }
                    byte[] response = new byte[1024];
                    int k = 0;
                    try
                    {
                        System.Net.NetworkInformation.Ping myPing = new System.Net.NetworkInformation.Ping();
                        System.Net.NetworkInformation.PingReply reply = myPing.Send(strIP);
                        if (reply.Status == System.Net.NetworkInformation.IPStatus.Success)
                        {
                            if (sc != null) sc.Close();
                            sc = new Socket(System.Net.Sockets.AddressFamily.InterNetwork, System.Net.Sockets.SocketType.Stream, System.Net.Sockets.ProtocolType.Tcp);
                            // iTimeOut here is the parameter, which hides the field, so the given
                            // timeout applies to this new socket only. The field keeps its value
                            // for sockets created by other calls.
                            sc.SendTimeout = sc.ReceiveTimeout = iTimeOut;
                            Thread.Sleep(iConnectBeginWait);
                            sc.Connect(System.Net.IPAddress.Parse(strIP), iPort);
                            if (sc.Connected)
                            {
                                sc.Send(message);
                                Thread.Sleep(iSendWaitReceive);
                            }
                            else
                            {
                                if (IsSocketConnected(sc))
                                {
                                    sc.Send(message);
                                    Thread.Sleep(iSendWaitReceive);
                                }
                                else
                                {
                                    modbusStatus = "Socket not connected";
                                    return false;
                                }
                            }
                        }
                        else
                        {
                            modbusStatus = reply.Status.ToString();
                            return false;
                        }
                    }
                    catch (Exception ex)
                    {
                        modbusStatus = "Error in send event: " + ex.Message;
                        return false;
                    }
                    // Like the overload above, the Receive is outside the inner try, and any
                    // failure reaches the outer catch with only the exception message.
                    k = sc.Receive(response);
                    for (int i = 6; i < k; i++)
                    {
                        if (i == k - 1)
                        {
                            strResposeData += response[i].ToString("X2");
                        }
                        else
                        {
                            strResposeData += response[i].ToString("X2") + " ";
                        }
                    }
                    return true;
                }
                catch (Exception ex)
                {
                    modbusStatus = ex.Message;
                    return false;
                }
            }
        }
        #endregion
        #endregion
        #endregion

    }
}
