using System.Runtime.Serialization;

namespace Keysight.Uxm.Platform.Services.Instruments.Model.Interface
{
    /// <summary>
    /// Values come in bands: 0 means not connected, 1 to 16 are cells, 100 to 103 are IF, 200 to
    /// 207 are MMW and 1000 to 1007 are RF. For example, RF3 is 1000 + 2. Numeric casts or range
    /// checks depend on these bands, while WCF sends only the names. Because default(ConnectorId)
    /// is Not_Connected, an unset field reads as not connected.
    /// </summary>
    [DataContract(Name = "ConnectorId")]
    public enum ConnectorId
    {
        /// <summary>
        /// Not Connected.
        /// </summary>
        [EnumMember]
        Not_Connected = 0,
        /// <summary>
        /// Cell = 1.
        /// </summary>
        [EnumMember]
        C1 = 1,
        /// <summary>
        /// Cell = 2.
        /// </summary>
        [EnumMember]
        C2 = 2,
        /// <summary>
        /// Cell = 3.
        /// </summary>
        [EnumMember]
        C3 = 3,
        /// <summary>
        /// Cell = 4.
        /// </summary>
        [EnumMember]
        C4 = 4,
        /// <summary>
        /// Cell = 5.
        /// </summary>
        [EnumMember]
        C5 = 5,
        /// <summary>
        /// Cell = 6.
        /// </summary>
        [EnumMember]
        C6 = 6,
        /// <summary>
        /// Cell = 7.
        /// </summary>
        [EnumMember]
        C7 = 7,
        /// <summary>
        /// Cell = 8.
        /// </summary>
        [EnumMember]
        C8 = 8,
        /// <summary>
        /// Cell = 9.
        /// </summary>
        [EnumMember]
        C9 = 9,
        /// <summary>
        /// Cell = 10.
        /// </summary>
        [EnumMember]
        C10 = 10,
        /// <summary>
        /// Cell = 11.
        /// </summary>
        [EnumMember]
        C11 = 11,
        /// <summary>
        /// Cell = 12.
        /// </summary>
        [EnumMember]
        C12 = 12,
        /// <summary>
        /// Cell = 13.
        /// </summary>
        [EnumMember]
        C13 = 13,
        /// <summary>
        /// Cell = 14.
        /// </summary>
        [EnumMember]
        C14 = 14,
        /// <summary>
        /// Cell = 15.
        /// </summary>
        [EnumMember]
        C15 = 15,
        /// <summary>
        /// Cell = 16.
        /// </summary>
        [EnumMember]
        C16 = 16,

        /// <summary>
        /// IF = 1_A.
        /// </summary>
        [EnumMember]
        IF1_1A = 100,
        /// <summary>
        /// IF = 1_B.
        /// </summary>
        [EnumMember]
        IF1_1B = 101,
        /// <summary>
        /// IF = 2_A.
        /// </summary>
        [EnumMember]
        IF1_2A = 102,
        /// <summary>
        /// IF = 2_B.
        /// </summary>
        [EnumMember]
        IF1_2B = 103,

        /// <summary>
        /// MMW Connector = 1.
        /// </summary>
        [EnumMember]
        MMW1 = 200,
        /// <summary>
        /// MMW Connector = 2.
        /// </summary>
        [EnumMember]
        MMW2 = 201,
        /// <summary>
        /// MMW Connector = 3.
        /// </summary>
        [EnumMember]
        MMW3 = 202,
        /// <summary>
        /// MMW Connector = 4.
        /// </summary>
        [EnumMember]
        MMW4 = 203,
        /// <summary>
        /// MMW Connector = 5.
        /// </summary>
        [EnumMember]
        MMW5 = 204,
        /// <summary>
        /// MMW Connector = 6.
        /// </summary>
        [EnumMember]
        MMW6 = 205,
        /// <summary>
        /// MMW Connector = 7.
        /// </summary>
        [EnumMember]
        MMW7 = 206,
        /// <summary>
        /// MMW Connector = 8.
        /// </summary>
        [EnumMember]
        MMW8 = 207,

        /// <summary>
        /// RF Connector = 1.
        /// </summary>
        [EnumMember]
        RF1 = 1000,
        /// <summary>
        /// RF Connector = 2.
        /// </summary>
        [EnumMember]
        RF2 = 1001,
        /// <summary>
        /// RF Connector = 3.
        /// </summary>
        [EnumMember]
        RF3 = 1002,
        /// <summary>
        /// RF Connector = 4.
        /// </summary>
        [EnumMember]
        RF4 = 1003,
        /// <summary>
        /// RF Connector = 5.
        /// </summary>
        [EnumMember]
        RF5 = 1004,
        /// <summary>
        /// RF Connector = 6.
        /// </summary>
        [EnumMember]
        RF6 = 1005,
        /// <summary>
        /// RF Connector = 7.
        /// </summary>
        [EnumMember]
        RF7 = 1006,
        /// <summary>
        /// RF Connector = 8.
        /// </summary>
        [EnumMember]
        RF8 = 1007,
    }
}
