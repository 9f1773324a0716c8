namespace BaseData
{
    // Link objects that the globals construct and nothing else uses: no members until a caller needs one.

    /// <summary>
    /// 协议：IEC101
    /// </summary>
    public class IEC101 { }

    /// <summary>
    /// 协议：IEC104
    /// </summary>
    public class IEC104 { }

    /// <summary>
    /// 协议：IEC104（第三组）
    /// </summary>
    public class IEC1043 { }

    /// <summary>
    /// Modbus TCP客户端（GlobalClass.TcpModbusClient）
    /// </summary>
    public class ModbusTcpClient { }
}
