/*
 * Defines part of the main window class for configuring a receiver over a serial port that speaks
 * the UBX binary protocol. It holds byte constants for the UBX message classes and message IDs,
 * the fields for the controls on each tab page, and the strings, flags, counters and file streams
 * that the form's methods share. It also overrides Dispose so that the component container is
 * freed only while the serial port is closed. Until code assigns them, the bool fields read false,
 * the counters read 0, and the strings, streams and delegate read null.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.IO.Ports;

namespace G_Rays_I_solnolix
{
    public partial class Form1 : Form
    {
        #region
        //define const
        //UBX Class 05 ACK
        public const Byte UBX_CLASS_ACK = 0x05;
        /// <summary>
        /// Inside class 0x05 the ID byte alone tells acknowledgement (0x01) from rejection (0x00).
        /// An incoming frame therefore matches one of these only when its class byte is also 0x05.
        /// </summary>
        public const Byte UBX_ID_ACK_ACK = 0x01;
        public const Byte UBX_ID_ACK_NAK = 0x00;

        //UBX Class 0B AID
        public const Byte UBX_CLASS_AID = 0x0B;
        /// <summary>
        /// ID values repeat across classes: 0x30 is AID_ALM here but also RXM_ALM and NAV_SVINFO. A
        /// received message must therefore be identified by the class and ID pair, never by the ID
        /// alone.
        /// </summary>
        public const Byte UBX_ID_AID_ALM = 0x30;
        public const Byte UBX_ID_AID_DATA = 0x10;
        public const Byte UBX_ID_AID_EPH = 0x31;
        public const Byte UBX_ID_AID_HUI = 0x02;
        public const Byte UBX_ID_AID_INI = 0x01;
        public const Byte UBX_ID_AID_REQ = 0x00;

        //UBX Class 06 CFG
        public const Byte UBX_CLASS_CFG = 0x06;
        /// <summary>
        /// Each CFG ID is used with class byte 0x06. For example, CFG_RATE is the pair 0x06, 0x08,
        /// and CFG_PRT is 0x06, 0x00.
        /// </summary>
        public const Byte UBX_ID_CFG_ANT = 0x13;
        public const Byte UBX_ID_CFG_CFG = 0x09;
        public const Byte UBX_ID_CFG_DAT = 0x06;
        public const Byte UBX_ID_CFG_EKF = 0x12;
        public const Byte UBX_ID_CFG_FXN = 0x0E;
        public const Byte UBX_ID_CFG_INF = 0x02;
        public const Byte UBX_ID_CFG_LIC = 0x80;
        public const Byte UBX_ID_CFG_MSG = 0x01;
        public const Byte UBX_ID_CFG_NAV2 = 0x1A;
        public const Byte UBX_ID_CFG_NMEA = 0x17;
        public const Byte UBX_ID_CFG_PRT = 0x00;
        public const Byte UBX_ID_CFG_RATE = 0x08;
        public const Byte UBX_ID_CFG_RST = 0x04;
        public const Byte UBX_ID_CFG_RXM = 0x11;
        public const Byte UBX_ID_CFG_SBAS = 0x16;
        public const Byte UBX_ID_CFG_TM = 0x10;
        public const Byte UBX_ID_CFG_TM2 = 0x19;
        public const Byte UBX_ID_CFG_TMODE = 0x1D;
        public const Byte UBX_ID_CFG_TP = 0x07;
        public const Byte UBX_ID_CFG_USB = 0x1B;

        //UBX Class 04 INF
        public const Byte UBX_CLASS_INF = 0x04;
        /// <summary>
        /// The INF class value 0x04 equals the INF_DEBUG ID 0x04. The same byte value can stand in
        /// either position, so the byte's place in the frame decides its meaning.
        /// </summary>
        public const Byte UBX_ID_INF_DEBUG = 0x04;
        public const Byte UBX_ID_INF_ERROR = 0x00;
        public const Byte UBX_ID_INF_NOTICE = 0x02;
        public const Byte UBX_ID_INF_TEST = 0x03;
        public const Byte UBX_ID_INF_USER = 0x07;
        public const Byte UBX_ID_INF_WARNING = 0x01;

        //UBX_CLASS_MON 0X0A MON
        public const Byte UBX_CLASS_MON = 0x0A;
        /// <summary>
        /// MON_USB's ID 0x0A equals the MON class value 0x0A. As elsewhere, only the byte's
        /// position in the header separates the two.
        /// </summary>
        public const Byte UBX_ID_MON_EXCEPT = 0x05;
        public const Byte UBX_ID_MON_HW = 0x09;
        public const Byte UBX_ID_MON_IO = 0x02;
        public const Byte UBX_ID_MON_IPC = 0x03;
        public const Byte UBX_ID_MON_MSGPP = 0x06;
        public const Byte UBX_ID_MON_RXBUF = 0x07;
        public const Byte UBX_ID_MON_SCHD = 0x01;
        public const Byte UBX_ID_MON_TXBUF = 0x08;
        public const Byte UBX_ID_MON_USB = 0x0A;
        public const Byte UBX_ID_MON_VER = 0x04;

        //UBX Class 01 NAV
        public const Byte UBX_CLASS_NAV = 0x01;
        /// <summary>
        /// NAV IDs are not contiguous: 0x05, 0x07 and 0x09 to 0x10 have no constant here. A lookup
        /// over this class must not assume every value in a range is defined.
        /// </summary>
        public const Byte UBX_ID_NAV_POSECEF = 0x01;
        public const Byte UBX_ID_NAV_POSLLH = 0x02;
        public const Byte UBX_ID_NAV_STATUS = 0x03;
        public const Byte UBX_ID_NAV_DOP = 0x04;
        public const Byte UBX_ID_NAV_SOL = 0x06;
        public const Byte UBX_ID_NAV_POSUTM = 0x08;
        public const Byte UBX_ID_NAV_VELECEF = 0x11;
        public const Byte UBX_ID_NAV_VELNED = 0x12;
        public const Byte UBX_ID_NAV_TIMEGPS = 0x20;
        public const Byte UBX_ID_NAV_TIMEUTC = 0x21;
        public const Byte UBX_ID_NAV_CLOCK = 0x22;
        public const Byte UBX_ID_NAV_SVINFO = 0x30;
        public const Byte UBX_ID_NAV_DGPS = 0x31;
        public const Byte UBX_ID_NAV_SBAS = 0x32;
        public const Byte UBX_ID_NAV_EKFSTATUS = 0x40;

        //UBX Class 2 RXM
        public const Byte UBX_CLASS_RXM = 0x02;
        /// <summary>
        /// RXM_ALM 0x30 and RXM_EPH 0x31 reuse the IDs of AID_ALM and AID_EPH. Only the class byte,
        /// 0x02 here against 0x0B, tells them apart.
        /// </summary>
        public const Byte UBX_ID_RXM_ALM = 0x30;
        public const Byte UBX_ID_RXM_EPH = 0x31;
        public const Byte UBX_ID_RXM_POSREQ = 0x40;
        public const Byte UBX_ID_RXM_RAW = 0x10;
        public const Byte UBX_ID_RXM_SFRB = 0x11;
        public const Byte UBX_ID_RXM_SVSI = 0x20;

        //UBX Class 13 TIM
        public const Byte UBX_CLASS_TIM = 0x0D;
        /// <summary>
        /// The heading's "13" is decimal and equals the 0x0D below, unlike the hex numbers in the
        /// other headings. The IDs that follow are declared out of numeric order.
        /// </summary>
        public const Byte UBX_ID_TIM_SVIN = 0x04;
        public const Byte UBX_ID_TIM_TM = 0x02;
        public const Byte UBX_ID_TIM_TM2 = 0x03;
        public const Byte UBX_ID_TIM_TP = 0x01;

        //UBX Class 09 UPD
        public const Byte UBX_CLASS_UPD = 0x09;
        /// <summary>
        /// The UPD IDs run 0x01, 0x03, 0x04, 0x02 in declaration order, so the listing order does
        /// not match the ID values.
        /// </summary>
        public const Byte UBX_ID_UPD_DOWNL = 0x01;
        public const Byte UBX_ID_UPD_EXEC = 0x03;
        public const Byte UBX_ID_UPD_MEMCPY = 0x04;
        public const Byte UBX_ID_UPD_UPLOAD = 0x02;
        #endregion

        #region
        //declare 
        private MenuStrip menuStrip1;
        private ToolStripMenuItem SaveToolStripMenuItem;
        private ToolStripMenuItem HelpToolStripMenuItem;
        private ToolStripMenuItem ContentToolStripMenuItem;
        private ToolStripMenuItem AboutToolStripMenuItem;
        private TabControl tabControl1_PageConrtorAll;
        private TabPage GPSOutputConfiguration;
        private TabPage UpdateRate;
        private TabPage Reset;
        private TabPage BatchConfiguration;
        private TabPage SBAS;
        private TabPage language;

        private TextBox textBox1;
        private CheckedListBox checkedListBox1;
        /// <summary>
        /// Both NMEAtimer1 and FileStreamtimer are System.Windows.Forms.Timer. Their Tick handlers
        /// run on the UI thread, so those handlers can read and write controls directly without
        /// Invoke.
        /// </summary>
        private System.Windows.Forms.Timer NMEAtimer1;
        private GroupBox groupBox_GPSOutputConfigure;
        private ComboBox comboBox3_PS_BaudRate;
        private Label label_GPSOutputBR;
        private ComboBox comboBox2_PS_ProtocolOut;
        private Label label_OutputProtocol;
        private ComboBox comboBox1_PS_Target;
        private Label label_TargetPort;
        private ListBox listBox1_NMEASentence;
        private Label label_OutputInterval;
        private Button button1_ConfigPortSetting;
        private GroupBox groupBox_NMEAOutputConfig;
        private Button button2_ConfigNmeaRate;
        private TextBox OutputTimeIntervalT3;
        private TextBox OutputTimeIntervalT2;
        private Label label_USB;
        private Label label_UART2;
        private Button button_BasicUpdateRate;
        private ComboBox comboBox4_BasicUpdateRate;
        private Label label_BasicUpdateRate;
        private TextBox OutputTimeIntervalT1;
        private Label label_UART1;
        private GroupBox groupBox_GPSFixedLEDControl;
        private Button button_MeasurementPeriod;
        private TextBox textBox5_EditMeasurementPeriod;
        private Label label_MeasurementPeriod;
        private TextBox textBox_EditLEDDimLength;
        private TextBox textBox_EditLEDperiod;
        private Label LabelLEDperiod;
        private Label LabelLEDDimLength;
        private Button button_LED;
        private RadioButton ColdStartradioButton3;
        private RadioButton WarmStartradioButton2;
        private RadioButton HotStartradioButton1;
        private Button button6_Reset;
        /// <summary>
        /// serialPort1 is public, unlike the controls around it. SerialPort raises DataReceived on
        /// a secondary thread, so any control update driven by received data must be marshalled to
        /// the UI thread.
        /// </summary>
        public SerialPort serialPort1;
        private ComboBox comboBox_PS_ProtocloIn;
        private CheckBox checkBox1_PS_AutoBaudRate;
        private Label label1_ProtocolIn;

        private Button button1_SBAS;
        private ComboBox comboBox1_SearchCH;
        private Label label_SearchCH;
        private CheckBox checkBox3_Service3;
        private CheckBox checkBox2_Service2;
        private CheckBox checkBox1_Service1;
        private RadioButton radioButton2_SBASEnable;
        private RadioButton radioButton1_SBASDisable;
        private Label label_SBAS;
        private Button button_SaveGPSConfigurationToFile;
        private Button button_ConfigByFile;
        private ProgressBar progressBar_SaveConfig;
        private Button button_OpenConfigFilePath;
        private TextBox textBox_EditConfigFilePath;
        private CheckBox checkBox1_SaveToGPSInternal;

        private System.Windows.Forms.Timer FileStreamtimer;
        private TabPage DirectCommand;
        private Label label_SelectLanguage;

        private ComboBox comboBox_Language;
        private Button button_SendAsciiCommand;
        private Button button_SendMessage;
        private TextBox textBox_MemoryPayload;
        private TextBox textBox_MemoryHEX;
        private TextBox textBox_IDCode;
        private TextBox textBox_ClassCode;

        private TextBox textBox_SendAsciiCommand;


        private Label label_IDCode;
        private Label label_SendAsciiCommand;
        private Label label_Payload;
        private Label label_ClassCode;
    
        private TabPage Connector;
        private Button button_Connector;

        private Label label_BaudRate;
        private Label label_PgaeComport;
        private ComboBox comboBox_PgaeSelectBR;
        private ComboBox comboBox_PgaeSelectComport;
        private TextBox textBox_PayloadLength;
        private Label label_PayloadLength;
        private string strLanguage;
          
        private TextBox textBox_PRNOther;
        private RadioButton radioButton_PRNOther;
        private RadioButton radioButton_PRNEGNOS;
        private RadioButton radioButton_PRNWAAS;
        private RadioButton radioButton_PRNAutoScan;
        private GroupBox groupBox_PRNCode;
        private RadioButton radioButton_PRNMASA;
        
        private TabPage NAV2Configuration;
        private ComboBox comboBox_DynamicPlatform;
        private Label label_DynamicPlatfor;
        private Label label_StaticHoldThreshold;
        private Label label_StaticHoldThreshold1;
        private CheckBox checkBox_AllowAlmanacNavigation;
        private TextBox textBox_StaticHoldThreshold;
        private GroupBox groupBox_NavigationInputFilters;
        private TextBox textBox_MinCNO;
        private TextBox textBox_InitialMin;
        private Label label_InitialCNO;
        private Label label_MinCNO;
        private Label label_MinSVElevation;
        private Label label_DRTimeout;
        private Label label_MinMaxSVs;
        private Label label_InitialMin;
        private Label label2;
        private Label label3;
        private Label label12;
        private Label label11;
        private Label label10;
        private Label label9;
        private TextBox textBox_InitialCNO;
        private TextBox textBox_DRTimeout;
        private TextBox textBox_MinSVElevation;
        private TextBox textBox_MinSVs;
        private TextBox textBox_MaxSVs;
        private GroupBox groupBox_NavigationOutputFilters;
        private TextBox textBox_TAccurancyMask;
        private TextBox textBox_PAccurancyMask;
        private TextBox textBox_TDOPMask;
        private TextBox textBox_PDOPMask;
        private Label label_PAccurancyMask;
        private Label label_TAccurancyMask;
        private Label label_TDOPMask;
        private Label label_PDOPMask;
        private CheckBox checkBox_EnableRAIMCheck;
        private Label label4;
        private Label label1;
        private TextBox textBox_DGPSTimeout;
        private Label label_DGPSTimeout;
        private Label label6;
        private ComboBox comboBox_FixMode;
        private Label label_Fixed;
        private Label label_FixMode;
        private Label label8;
        private TextBox textBox_Fixed;
        private Button button_NAV2;
        private Button button_ReverToDefault;

        private Label label_EvmetixAddressInfo;
        private Label label_EvmetixLink;
        private PictureBox pictureBox_EvmetixMail;
        private Label label_EvmetixTitleInfo;
        private Label label_EvmetixTELInfo;
        private PictureBox pictureBox_Evmetix;
        private PictureBox pictureBox1;
        #endregion

        /// <summary>
        /// Holds an instance of the form's nested HandleInterfaceUpdateDelegate type. Invoking it
        /// while it is still null throws, so it must be assigned first.
        /// </summary>
        Form1.HandleInterfaceUpdateDelegate interfaceUpdateHandler;
        public string strNMEAData;//purpose=display the receiver data from comport
        /// <summary>
        /// The received acknowledgement text and its flag form a pair. The flag starts false and
        /// the string starts null, so code reading the string should check the flag first.
        /// </summary>
        public string strUBXAckRx;
        public bool Fg_strUBXAckRx;
        public bool Fg_SPConnectorIsOff;
        int u16UBXACKLen;
        TYPE_UBX St_InputUBX;
        public bool Fg_checkedListBox1_MouseUp;        
        /// <summary>
        /// The file streams are fields rather than locals, so a stream stays open between separate
        /// calls, such as successive timer ticks, until code closes it.
        /// </summary>
        System.IO.FileStream fs;
        /// <summary>
        /// This count and the line count below are unsigned and will wrap silently on overflow. A
        /// ushort counts up to 65535, and a Byte count wraps modulo 256.
        /// </summary>
        ushort u16SendConfigurationToGPSCount;
        Boolean Fg_NotClearSerialPortBuf;
        /// <summary>
        /// Both fields share the TYPE_ACK_MSG type but are separate values. Writing one leaves the
        /// other unchanged.
        /// </summary>
        TYPE_ACK_MSG ACKED_MSG;
        TYPE_ACK_MSG StACK_MSG_For_CMP;
        Boolean Fg_SendFileToGpsEnd;
        Byte u8SendConfigurationToGPSLineCount;
        System.IO.StreamWriter sw;
        /// <summary>
        /// Polling progress is kept as an index plus a flag. Both persist between calls, so code
        /// that starts a new poll has to reset the index and the flag itself.
        /// </summary>
        ushort u16PollCommandForSaveConfigIndex;
        Boolean Fg_PollCommandForSaveConfig;
        /// <summary>
        /// The step polled last, the count of polls of that same step and the ticks waited for its
        /// reply; together they bound the resends while waiting for an acknowledgement.
        /// </summary>
        ushort u16ResendCompareIndex;
        ushort u16ResendTimeOutCount;
        ushort u16ResendWaitTickCount;
        /// <summary>
        /// One flag per direct-command text box: class code, ID code, payload length and payload.
        /// Each starts false until code sets it.
        /// </summary>
        Boolean Fg_textBox_ClassCode;
        Boolean Fg_textBox_IDCode;
        Boolean Fg_textBox_PayloadLength;
        Boolean Fg_textBox_MemoryPayload;        
        /// <summary>
        /// A plain string with no default value. Any path built from it stays null-based until it
        /// is assigned.
        /// </summary>
        private string AppPath;
        
        /// <summary>
        /// Starts false. Nothing in this declaration marks the NAV2 settings as accepted until code
        /// sets it true.
        /// </summary>
        Boolean Fg_TabNAV2SettingOk;

        #region
        /// <summary>
        /// Container for the designer-created components. It stays null if none were added, and the
        /// Dispose override checks for that case.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary> 
        /// Clean all of usage resource.
        /// </summary>
        /// <param name="disposing">True if managed resource be clean; otherwise,false.</param>
        protected override void Dispose(bool disposing)
        {
            // Enters only on an explicit Dispose (disposing true) with an existing container. A
            // finalizer call passes false and skips straight to the base call.
            if ((disposing) && (components != null))
            {
                // Disposes the container only when the port reports closed. For example, closing
                // the form with the port still open leaves every component in the container
                // undisposed, while the base call below still runs.
                if (serialPort1.IsOpen == false)
                {
                    components.Dispose();
                }
            }

            // Runs on every path, open or closed port and disposing or not. The Form base
            // therefore always releases its own window resources and child controls.
            base.Dispose(disposing);
        }
        #endregion
    }
}
