using System;

namespace G_Rays_I_solnolix
{
    /// <summary>
    /// One UBX frame: the two sync bytes, class, ID, payload length, payload and the two
    /// Fletcher checksum bytes.
    /// </summary>
    public struct TYPE_UBX
    {
        public Byte B_0xB5;
        public Byte B_0x62;
        public Byte B_MessageClass;
        public Byte B_MessageID;
        public Int16 u16Lenth;
        public Byte[] pPayload;
        public Byte CK_A;
        public Byte CK_B;
    }

    /// <summary>
    /// The class and ID of a message that an acknowledgement refers to.
    /// </summary>
    public struct TYPE_ACK_MSG
    {
        public Byte u8MSG_Class;
        public Byte u8MSG_ID;
    }

    public enum ID_UPD : byte
    {
        DOWNL = Form1.UBX_ID_UPD_DOWNL,
        UPLOAD = Form1.UBX_ID_UPD_UPLOAD,
        EXEC = Form1.UBX_ID_UPD_EXEC,
        MEMCPY = Form1.UBX_ID_UPD_MEMCPY
    }

    public enum ID_MON : byte
    {
        SCHD = Form1.UBX_ID_MON_SCHD,
        IO = Form1.UBX_ID_MON_IO,
        IPC = Form1.UBX_ID_MON_IPC,
        VER = Form1.UBX_ID_MON_VER,
        EXCEPT = Form1.UBX_ID_MON_EXCEPT,
        MSGPP = Form1.UBX_ID_MON_MSGPP,
        RXBUF = Form1.UBX_ID_MON_RXBUF,
        TXBUF = Form1.UBX_ID_MON_TXBUF,
        HW = Form1.UBX_ID_MON_HW,
        USB = Form1.UBX_ID_MON_USB
    }

    public enum ID_AID : byte
    {
        REQ = Form1.UBX_ID_AID_REQ,
        INI = Form1.UBX_ID_AID_INI,
        HUI = Form1.UBX_ID_AID_HUI,
        DATA = Form1.UBX_ID_AID_DATA,
        ALM = Form1.UBX_ID_AID_ALM,
        EPH = Form1.UBX_ID_AID_EPH
    }

    public enum CFG : byte
    {
        RATE = Form1.UBX_ID_CFG_RATE,
        SBAS = Form1.UBX_ID_CFG_SBAS
    }
}
