/*
 * Holds one set of settings as public byte fields, along with one double and a table of display
 * labels. Constructing an instance puts every field at a known starting value. Most bytes start at
 * 0xFF, which the constructor's comment calls the initial value. A group of other bytes starts at
 * zero, and a few have their own numbers. Callers read and write the fields directly, because the
 * class has no methods or checks of its own.
 */
using System;

namespace ITF_7300Tool
{
    public class SetData
    {

        /// <summary>
        /// The constructor starts this field, btscaler_asp and btvol_input at the 0xFF initial
        /// value, while btscaler starts at 0x10.
        /// </summary>
        public byte btscaler_on;  //output scaler
        public byte btscaler_asp;
        public byte btscaler;
        public byte btvol_input;

        /// <summary>
        /// Starts at 0x11, the same value as btHDMI_edid below.
        /// </summary>
        public byte btHDMI_edid_write;  //HDMI EDID
        public byte btOutPut_Image;  //HDMI,DVI,SDI out Image
        public byte btOutPut_Audio;  //HDMI,SDI out Audio

        public byte btImageSelect;

        public byte btHDCP_ReSet;  //HDCP
        public byte btHDCP_MaskColor;  //HDCP
        public byte btHDCP_CuttingDetectionTime;  //HDCP
        /// <summary>
        /// The constructor does not set this field, so it starts at 0.0. btInputFormat is not set
        /// either, so it starts at 0.
        /// </summary>
        public Double btFrameRate;
        public byte btInputFormat;
        /// <summary>
        /// Starts at 0x06, the same as btacquisitionstarttime, and differs from that field only in
        /// case.
        /// </summary>
        public byte btAcquisitionStartTime;
        public byte btCuttingDetection;
        /// <summary>
        /// Starts at 0x05 rather than 0xFF.
        /// </summary>
        public byte btWaitingTimes;
        public byte btHDCP_OnOff;  //HDCP

        /// <summary>
        /// These bytes, the btSDI_H and btSDI_V bytes, and the Yobi bytes all start at 0x00 instead
        /// of the 0xFF marker.
        /// </summary>
        public byte Data7400_1;
        public byte Data7400_2;

        public byte btSDI_H4;
        public byte btSDI_H3;
        public byte btSDI_H2;
        public byte btSDI_H1;

        public byte btSDI_V4;
        public byte btSDI_V3;
        public byte btSDI_V2;
        public byte btSDI_V1;

        public byte Yobi_07;
        public byte Yobi_06;
        public byte Yobi_05;
        public byte Yobi_04;

        public byte Yobi_03;
        public byte Yobi_02;
        public byte Yobi_01;
        public byte Yobi_00;

				/// <summary>
				/// Starts at 0x11, matching btHDMI_edid_write. The two are kept as separate fields
				/// and are not linked in code.
				/// </summary>
				public byte btHDMI_edid;   //7300 HDMI EDIDの変更
        public byte btacquisitionstarttime;   //7300 Acquisition StartTimeの変更

        //HDMI EDID
        public String[,] HDMI_edid_write_TABLE;


        public SetData()
        {
            // 0xFF is the initial value named here. Fields given another value start from that
            // value instead.
            this.btscaler_on = 0xFF;  //output scaler 0xFF=初期値
            this.btscaler_asp = 0xFF;
            this.btscaler = 0x10;
            this.btvol_input = 0xFF;

            this.btHDMI_edid_write = 0x11;  //HDMI EDID
            this.btOutPut_Image = 0xFF;  //HDMI,DVI,SDI out Image
            this.btOutPut_Audio = 0xFF;  //HDMI,SDI out Audio

            this.btImageSelect = 0xFF;

            this.btHDCP_ReSet = 0xFF;  //HDCP
            this.btHDCP_MaskColor = 0xFF;  //HDCP
            this.btHDCP_CuttingDetectionTime = 0xFF;  //HDCP
            this.btAcquisitionStartTime = 0x06;
            this.btCuttingDetection = 0xFF;
            this.btWaitingTimes = 0x05;
            this.btHDCP_OnOff = 0xFF;  //HDCP

            this.Data7400_1 = 0x00;
            this.Data7400_2 = 0x00;

            this.btSDI_H4 = 0x00;
            this.btSDI_H3 = 0x00;
            this.btSDI_H2 = 0x00;
            this.btSDI_H1 = 0x00;

            this.btSDI_V4 = 0x00;
            this.btSDI_V3 = 0x00;
            this.btSDI_V2 = 0x00;
            this.btSDI_V1 = 0x00;

            this.Yobi_07 = 0x00;
            this.Yobi_06 = 0x00;
            this.Yobi_05 = 0x00;
            this.Yobi_04 = 0x00;

            this.Yobi_03 = 0x00;
            this.Yobi_02 = 0x00;
            this.Yobi_01 = 0x00;
            this.Yobi_00 = 0x00;

           this.btHDMI_edid = 0x11;   //7300 HDMI EDIDの変更
           this.btacquisitionstarttime = 0x06;   //7300 Acquisition StartTimeの変更

           // The table has 17 rows. The code in row i is i as two decimal digits, so row 11 is
           // "11" with "1280x 960p". Each label is padded with spaces to 10 characters, as in "
           // 800x 600p", so the labels line up when shown together.
           this.HDMI_edid_write_TABLE = new String[,]{{"00","1920x1200p"},
                                              {"01","1920x1080p"},
                                              {"02","1920x1080i"},
                                              {"03","1680x1050p"},
                                              {"04","1600x1200p"},
                                              {"05","1600x 900p"},
                                              {"06","1440x 900p"},
                                              {"07","1400x1050p"},
                                              {"08","1366x 768p"},
                                              {"09","1360x 768p"},
                                              {"10","1280x1024p"},
                                              {"11","1280x 960p"},
                                              {"12","1280x 800p"},
                                              {"13","1280x 768p"},
                                              {"14","1280x 720p"},
                                              {"15","1024x 768p"},
                                              {"16"," 800x 600p"}};



        }

    }
}
