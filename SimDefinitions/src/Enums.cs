/*
 * Defines three enumerations whose members are numbered implicitly. CompDen names individual
 * cockpit controls, lamps and displays. CompPinDen names the roles a component pin can have, and
 * CompType names component categories. Nothing in this file links the three; each is a standalone
 * set of values. Only CompPinDen.NoData is given a value explicitly, so every other member's
 * number is its position in its list counted from zero, and the order of the lines is part of each
 * enum's meaning.
 */
using System.Text;

namespace SimDefinitions
{
    /// <summary>
    /// Backed by uint, although the largest value, _6R, is 682 and would fit in a ushort. The
    /// trailing number comments record the values the compiler assigns, counting from NN = 0; the
    /// section comments take no number. Inserting or removing a member anywhere but the end shifts
    /// every later value by one. Any value stored or sent as a number would then decode to a
    /// neighbouring member, and the trailing comments would go stale.
    /// </summary>
    public enum CompDen : uint
    {
        // embedded 2x2 buttons
        NN,
        /// <summary>
        /// EFIS is 1 because NN takes the default 0, which also makes NN the value of
        /// default(CompDen). This first group runs up to INNER_FREQR at 32.
        /// </summary>
        EFIS,
        CAP_DS,
        RT,
        VHF,
        NAV,
        ATC,
        DUAL_ADF,
        ADF,
        RADAR,
        TRIM,
        SELCAL,
        CARGO,
        FSP,
        I1,
        KEYBOARD,
        ACT,
        ACT_DISP,
        STB_DISP,
        KHZ_ACT_DISP,
        MHZ_ACT_DISP,
        KHZ_STB_DISP,
        MHZ_STB_DISP,
        OUTER_FREQ,
        INNER_FREQ,
        ACT_DISP1,
        STB_DISP1,
        OUTER_FREQL,
        INNER_FREQL,
        ACT_DISP2,
        STB_DISP2,
        OUTER_FREQR,
        INNER_FREQR,
        // Bottom OverHead 2x1 buttons
        TFR,
        /// <summary>
        /// TEST is 34, since the TFR line above is 33, counting straight on from INNER_FREQR at 32
        /// across the section comment.
        /// </summary>
        TEST,
        DET_SELECT_FWD,
        DET_SELECT_AFT,
        AFT_ARMED,
        FWD_ARMED,
        DETECTOR_FAULT,
        ADF1,
        ANT1,
        OFF1,
        ADF2,
        ANT2,
        OFF2,
        TONE,
        /// <summary>
        /// ON here is 47 and shares only its name with CompPinDen.ON, which is 5, and with the ON
        /// constants in ConsA and ConsC. Likewise OFF further down is 607 here but 6 in CompPinDen.
        /// </summary>
        ON,
        // BOTTOM OVERHEAD 3x1 buttons
        HF_SENS,
        /// <summary>
        /// VHF1 is 49 and is a different member from VHF, which is 4 in the first group; similar
        /// names in this enum do not share values.
        /// </summary>
        VHF1,
        VHF2,
        VHF3,
        HF1,
        AM,
        HF2,
        // mcp push-buttons
        PLN_OFF,
        /// <summary>
        /// XPNDR_FAIL is 56, following PLN_OFF at 55. The number comments begin a few lines further
        /// down, with MIC_VHF1 to MIC_VHF3 at 65 to 67.
        /// </summary>
        XPNDR_FAIL,
        ALT_SCR,
        SEL,
        ATC_DISP_10_1,
        ATC_DISP_1000_100,
        ATC_DISP_5,
        IDENT,
        ONE,
        TWO,
        MIC_VHF1,
        MIC_VHF2,
        MIC_VHF3, // 65-67
        VOL_VHF1,
        VOL_VHF2,
        VOL_VHF3, // 68-70
        VOL_NAV1,
        VOL_NAV2, // 71-72
        VOL_ADF1,
        VOL_ADF2,
        VOL_HF1,
        VOL_HF2, // 73-76
        MIC_HF1,
        MIC_HF2,
        MIC_FLT,
        MIC_SVC,
        MIC_PA, // 77-81
        VOL_MKR,
        VOL_FLT,
        VOL_SVC,
        VOL_PA, // 82-85
        VOL_SPKR,
        RTIC, // 86-87
        MASK, // 88
        MIC_SAT1,
        MIC_SAT2, // 89-90
        CALL_VHF1,
        CALL_VHF2,
        CALL_VHF3,
        CALL_HF1,
        CALL_HF2, // 91-95
        CALL_INT, // 96
        VOL_SAT1,
        VOL_SAT2, // 97-98
        CALL_CABIN, // 99
        CALL_SAT1,
        CALL_SAT2, // 100-101
        AIL_UP,
        AIL_BT, // 102-103
        RUDDER,
        RUDDER_LEFT,
        RUDDER_RIGHT, // 104-106
        EXT_FWD,
        EXT_AFT, // 107-108
        ARM_FWD,
        ARM_AFT, // 109-110
        DISCH, // 111
        STAB_TRIM, // 112
        FLT_DK_DOOR, // 113
        AUTO_UNLK, // 114
        LOCK_FAIL, // 115
        CAP_OVHT_DET,
        FO_OVHT_DET, // 116-117
        BELL_CUTOUT, // 118
        EXT_TEST, // 119
        LEVER_1L,
        LEVER_1R,
        LEVER_APUL,
        LEVER_APUR,
        LEVER_2L,
        LEVER_2R, // 120-125
        ENG1_OVHT,
        ENG2_OVHT, // 126-127
        WHELL, // 128
        FAULT, // 129
        APU_DET, // 130
        L_BOT_DIS,
        APU_BOT_DIS,
        R_BOT_DIS, // 131-133
        EXT_L,
        EXT_R,
        EXT_APU, // 134-136
        FIRE1,
        FIRE_APU,
        FIRE2, // 137-139
        BACKLIGHT, // 140
        BACKLIGHT2, // 141
        CRS, // 142
        CAP_FD, // 143
        AT, // 144
        N1,
        SPEED,
        CO, // 145-147
        SPD_INTV,
        ALT_INTV, // 148-149
        LVL_CHG, // 150
        IAS,
        IAS_DIGIT8,
        IAS_DIGITA, //151-153
        VNAV,
        HDG_SEL,
        HDG, //154-156
        APP,
        VOR_LOC, // 157-158
        LNAV, // 159
        ALT_HOLD,
        ALT, // 160-161
        VS,
        VS_ENC, // 162-163
        DISENGAGE,
        CWSA,
        CMDA,
        CWSB,
        CMDB, // 164-168
        FO_FD,
        FO_CRS, // 169-170
        BANK_ANGLE, // 171
        ALT_HLD, // 172
        BUTTONS_TEXT_ON, // 173
        SOLENOID_AT_ON, // 174
        VORADF1,
        VORADF2, // 175-176
        RST,
        MINS,
        BARO, //177-179
        STD, // 180
        WXR,
        STA,
        WPT,
        ARPT,
        DATA,
        POS, // 181-186
        TERR, // 187
        VSD, // 188
        MODE,
        RANGE, // 189-190
        MTRS, // 191
        FPV, // 192
        /// <summary>
        /// A leading underscore is needed because a C# identifier cannot start with a digit. _10 is
        /// 193, and the run ends at RADIO with 204.
        /// </summary>
        _10,
        _5,
        _640,
        _320,
        _160,
        _80,
        _40,
        _20,
        CTR,
        TFC,
        HPA,
        RADIO, // 193-204
        ROT_MINS,
        ROT_BARO,
        LIGHTS, // 205-207
        TAKEOFF_CFG, // 208
        CABIN_ALT, // 209
        SPDBRK_NOT_ARM,
        SPDBRK_ARMED,
        SPDBRK_EXTEND, // 210-212
        STAB_OUT_OF_TRIM,
        BELOW_GS,
        BELOW_GS_FO, // 213-215
        TAKEOFF_CFG_FO,
        CABIN_ALT_FO, // 216-217
        BL_BALC_AFDS,
        BL_BALC_BACKGRD,
        BL_CBC,
        BL_BALC_AFDS2,
        BL_BALC_BACKGRD2,
        BL_CBC2, // 218-223
        BL_FOBC,
        BL_FOBC2, // 224-225
        AP,
        FMC,
        AP_OR,
        AP_RED,
        AT_OR,
        AT_RED, // 226-231
        CHECK,
        MC,
        FW, // 232-234
        FLT_CONT,
        ELEC,
        IRS,
        APU,
        FUEL,
        OVHT,
        ANTI_ICE,
        ENG,
        HYD,
        OVHD,
        DOORS,
        AIR_COND, // 235-246
        MAIN_DU,
        LOWER_DU, // 247-248
        GEAR,
        RIGHT_GEAR_R,
        RIGHT_GEAR_G,
        LEFT_GEAR_R,
        LEFT_GEAR_G,
        NOSE_GEAR_R,
        NOSE_GEAR_G, // 249-255
        SPD_REF_ENC,
        SPD_REF_PB,
        SPD_REF_ROT,
        N1_SET_ENC,
        N1_SET_PB,
        N1_SET_ROT,
        SYS,
        CR,
        ANTISKID,
        FUEL_FLOW,
        AUTO_BRAKE,
        AUTOBRAKE_DISARM,
        LE_FLAPS_TRANSIT,
        LE_FLAPS_EXT,
        NWS,
        FLAP_IHT,
        GEAR_IHT,
        TERR_IHT,
        INOP, // 256-274
        OUTBD_DU_BRT,
        INBD_DU_BRT,
        LOWER_DU_BRT, // 275-277
        UPPER_DU_BRT,
        BACKGROUND_BRT, // 278-279
        AFDS_FLOOD_BRT, // 280
        RETRACT_LEFT,
        RETRACT_RIGHT,
        TAXI, //281-283
        ENG_STARTER1,
        ENG_STARTER2,
        ENG_STARTER, // 284-286
        LOGO_LIGHT,
        POS_STROBE_STEADY,
        ANTI_COLLISION,
        WING_LIGHT,
        WELL_LIGHT_IN,
        INBOARD_LEFT,
        INBOARD_RIGHT,
        RUNWAY_TURNOFF_LEFT,
        RUNWAY_TURNOFF_RIGHT, // 287-295
        CROSS_FEED,
        FUELPUMP_AFT1,
        FUELPUMP_FWD1,
        FUELPUMP_AFT2,
        FUELPUMP_FWD2,
        CTR_LEFT,
        CTR_RIGHT,
        VALVE_OPEN_BRIGHT,
        VALVE_OPEN,
        LOWPRESS_AFT1,
        LOWPRESS_FWD1,
        LOWPRESS_FWD2,
        LOWPRESS_AFT2,
        LOWPRESS_PUMPL,
        LOWPRESS_PUMPR,
        FILTER_BYPASSL,
        FILTER_BYPASSR,
        ENG_VALVE_CLOSED_L_BRIGHT,
        ENG_VALVE_CLOSED_L,
        SPAR_VALVE_CLOSED_L_BRIGHT,
        SPAR_VALVE_CLOSED_L,
        ENG_VALVE_CLOSED_R_BRIGHT,
        ENG_VALVE_CLOSED_R,
        SPAR_VALVE_CLOSED_R_BRIGHT,
        SPAR_VALVE_CLOSED_R, // 296-320
        DISP_CTRL_PAN,
        NAV_FMC,
        NAV_IRS,
        NAV_VHF,
        DISP_SRC,
        YAW_DUMPER,
        SPOILER_A,
        SPOILER_B,
        FLT_CTRL_A,
        FLT_CTRL_B,
        ALT_FLAPS,
        ALT_FLAPS_CTRL,
        FEEL_DIFF_PRESS,
        SPEED_TRIM_FAIL,
        MACH_TRIM_FAIL,
        AUTO_SLAT_FAIL,
        LOW_PRESS_A,
        LOW_PRESS_B,
        LOW_QUANT,
        LOW_PRESS,
        STBY_RUD_ON, // 321-341
        GEN1,
        APU_GEN1,
        APU_GEN2,
        GEN2,
        BUS_TRANS,
        GRD_PWR,
        L_WIPER,
        MAINT, // 342-349
        GEN_OFF_BUS_1,
        APU_GEN_OFF_BUS,
        GEN_OFF_BUS_2,
        GRD_POWER_AVAILABLE,
        LOW_OIL_PRESS,
        OVER_SPEED,
        SCR_OFF1,
        TRANSFER_BUS_OFF1,
        SCR_OFF2,
        TRANSFER_BUS_OFF2, // 350-359
        STB_POWER,
        STB_POWER_OFF,
        DRIVE1,
        DRIVE2,
        DIS1,
        DIS2,
        CAB_UTIL,
        IFE_PASS,
        DC,
        AC,
        DC_BAT,
        BAT_DIS,
        TR_UNIT,
        DC_AMPS,
        DC_AMPS0,
        DC_AMPS1,
        DC_AMPS2,
        CPS_FREQ,
        CPS_FREQ0,
        CPS_FREQ1,
        CPS_FREQ2,
        AC_AMPS2,
        DC_VOLTS,
        DC_VOLTS0,
        DC_VOLTS1,
        AC_AMPS,
        AC_AMPS0,
        AC_AMPS1,
        AC_VOLTS,
        AC_VOLTS0,
        AC_VOLTS1,
        AC_VOLTS2, // 360-391
        ALT_HORN_CUTOUT, // 392
        ERASE,
        EQUIP,
        AFT_ENTRY,
        LEFT_AFT_OVERWING,
        LEFT_FWD_OVERWING,
        FWD_ENTRY,
        AFT_SERVICE,
        RIGHT_AFT_OVERWING,
        RIGHT_FWD_OVERWING,
        FWD_SERVICE,
        AFT_CARGO,
        FWD_CARGO,
        AIR_STAIR, // 393-405
        ENG1,
        ENG2, // 406-407
        ELEC1,
        ELEC2,
        LOW_PRESS_ENG1,
        LOW_PRESS_ELEC1,
        OVERHEAT_ELEC1,
        LOW_PRESS_ELEC2,
        LOW_PRESS_ENG2,
        OVERHEAT_ELEC2, // 408-415
        WING,
        L_VALVE_OPEN,
        L_VALVE_OPEN_BRIGHT,
        R_VALVE_OPEN,
        R_VALVE_OPEN_BRIGHT,
        COWL_VALVE_OPEN1,
        COWL_VALVE_OPEN1_BRIGHT,
        COWL_VALVE_OPEN2,
        COWL_VALVE_OPEN2_BRIGHT,
        COWL_ANTI_ICE1,
        COWL_ANTI_ICE2, // 416-426
        SIDE_L,
        FWD_L,
        SIDE_R,
        FWD_R,
        PROBE_A,
        PROBE_B,
        TAT_TEST,
        OVERHEAT_SIDE_L,
        OVERHEAT_FWD_L,
        OVERHEAT_SIDE_R,
        OVERHEAT_FWD_R,
        ON_SIDE_L,
        ON_FWD_L,
        ON_SIDE_R,
        ON_FWD_R, // 427-441
        CAPT_PITOT,
        L_ELEV_PITOT,
        L_ALPHA_PITOT,
        TEMP_PROBE,
        FO_PITOT,
        R_ELEV_PITOT,
        R_ALPHA_PITOT,
        AUX_PITOT, // 442-449
        FLT_ALT,
        FLT_ALT0,
        FLT_ALT1,
        FLT_ALT2,
        FLT_ALT3,
        FLT_ALT4,
        LAND_ALT,
        LAND_ALT0,
        LAND_ALT1,
        LAND_ALT2,
        LAND_ALT3,
        LAND_ALT4, // 450-461
        VALVE,
        ALTN,
        BLEED_1,
        BLEED_2,
        ISO_VALVE,
        L_RECIRC_FAN,
        R_RECIRC_FAN,
        TRIP,
        AUTO_FAIL,
        OFF_SCHED_DESC,
        MANUAL,
        PACK_L,
        WING_BODY_OVHT_L,
        BLEED_TRIM_OFF_L,
        PACK_R,
        WING_BODY_OVHT_R,
        BLEED_TRIM_OFF_R,
        DUAL_BLEED,
        RAM_DOOR_FULL_OPEN_L,
        RAM_DOOR_FULL_OPEN_L_BRIGHT,
        RAM_DOOR_FULL_OPEN_R,
        RAM_DOOR_FULL_OPEN_R_BRIGHT, // 462-483
        CONT_CAB,
        FWD_CAB,
        AFT_CAB,
        AIR_TEMP,
        TRIM_AIR,
        ZONE_TEMP_CONT,
        ZONE_TEMP_FWD,
        ZONE_TEMP_AFT, // 484-491
        BRIGHT,
        PANEL_BRIGHT,
        SUPPLY,
        EXHAUST,
        EMER_EXIT_LIGHTS,
        NO_SMOKING,
        FASTEN_BELTS,
        ATTEND, // 492-499
        GRD_CALL,
        R_WIPER,
        SMOKE, // 500-502
        SUPPLY_OFF,
        EXHAUST_OFF, // 503-504
        NOT_ARMED,
        CALL, // 505-506
        READ_LIGHT,
        VOICE_REC, // 507-508
        SLATS_1F_L,
        SLATS_2F_L,
        SLATS_3F_L,
        SLATS_4F_L, // 509-512
        SLATS_1E_L,
        SLATS_2E_L,
        SLATS_3E_L,
        SLATS_4E_L, // 513-516
        SLATS_1T_L,
        SLATS_2T_L,
        SLATS_3T_L,
        SLATS_4T_L, // 517-520
        FLAPS_1FE_L,
        FLAPS_1T_L,
        FLAPS_2FE_L,
        FLAPS_2T_L, // 521-524
        SLATS_1F_R,
        SLATS_2F_R,
        SLATS_3F_R,
        SLATS_4F_R, // 525-528
        SLATS_1E_R,
        SLATS_2E_R,
        SLATS_3E_R,
        SLATS_4E_R, // 529-532
        SLATS_1T_R,
        SLATS_2T_R,
        SLATS_3T_R,
        SLATS_4T_R, // 533-536
        FLAPS_1FE_R,
        FLAPS_1T_R,
        FLAPS_2FE_R,
        FLAPS_2T_R, // 537-540
        ELT,
        IRS_L,
        IRS_R,
        ALIGN_L,
        FAULT_L,
        ON_DC_L,
        DC_FAIL_L,
        GPS,
        ALIGN_R,
        FAULT_R,
        ON_DC_R,
        DC_FAIL_R,
        ILS,
        GLS, // 541-554
        DSPL_SEL,
        SYS_DSPL,
        /// <summary>
        /// KEY_0 to KEY_9 are consecutive, 557 to 566, so the member for a digit d is (CompDen)(557
        /// + d). For example, 557 + 4 = 561 is KEY_4. KEY_ENT and KEY_CLR follow at 567 and 568.
        /// </summary>
        KEY_0,
        KEY_1,
        KEY_2,
        KEY_3,
        KEY_4,
        KEY_5,
        KEY_6,
        KEY_7,
        KEY_8,
        KEY_9,
        KEY_ENT,
        KEY_CLR, // 555-568
        IRS_LEFT, // 569
        IRS_LEFT0, // 570
        IRS_LEFT1, // 571
        IRS_LEFT2, // 572
        IRS_LEFT3, // 573
        IRS_LEFT4, // 574
        IRS_LEFT5, // 575
        /// <summary>
        /// IRS_LEFT6 has no comment of its own; it is 576, so the pair noted on IRS_LEFT12 is
        /// IRS_LEFT6 and IRS_LEFT12.
        /// </summary>
        IRS_LEFT6,
        IRS_LEFT12, // 576, 577
        IRS_LEFT23, // 578
        IRS_RIGHT, // 579
        IRS_RIGHT0, // 580
        IRS_RIGHT1, // 581
        IRS_RIGHT2, // 582
        IRS_RIGHT3, // 583
        IRS_RIGHT4, // 584
        IRS_RIGHT5, // 585
        /// <summary>
        /// IRS_LEFT0 (570) and IRS_RIGHT0 (580) differ by 10, and so do the two 6 members.
        /// IRS_LEFT12 (577) and IRS_RIGHT12 (588), however, differ by 11, because IRS_RIGHT7 sits
        /// between them. A left member plus a fixed offset therefore does not always give its right
        /// counterpart.
        /// </summary>
        IRS_RIGHT6,
        IRS_RIGHT7,
        IRS_RIGHT12,
        IRS_RIGHT23, // 586-589
        BRT, // 590
        PASS_OXY,
        PASS_OXY_ON, // 591-592
        EEC_1, // 593
        EEC_2, // 594
        ENG_CONTROL_1, // 595
        REVERSER_1, // 596
        ENG_CONTROL_2,
        REVERSER_2, // 597-598
        ALTN_1,    // 599
        ALTN_2, // 600
        REVERSER_LIMITED1, // 601
        REVERSER_LIMITED2, // 602
        NO_1, // 603
        NO_2, // 604
        REC, // 605
        DOME_WHITE, // 606
        OFF, // 607
        ASSIST, // 608
        SERVICE_INTERPHONE, // 609
        PSEU,
        AFT_LEFT_GEAR_G,
        AFT_RIGHT_GEAR_G,
        AFT_NOSE_GEAR_G, // 610-613
        /// <summary>
        /// CDU_0 to CDU_9 form a second digit run at 614 to 623, separate from KEY_0 to KEY_9.
        /// CDU_0 plus a digit gives that digit's member; for example, 614 + 9 = 623 is CDU_9.
        /// </summary>
        CDU_0, // 614
        CDU_1, // 615
        CDU_2, // 616
        CDU_3, // 617
        CDU_4, // 618
        CDU_5, // 619
        CDU_6, // 620
        CDU_7, // 621
        CDU_8, // 622
        CDU_9, // 623
        PERIOD, // 624
        PLUSMINUS, // 625
        /// <summary>
        /// _A to _Z run without gaps from 626 to 651, so a letter's member is 626 plus the letter's
        /// offset from 'A'. For 'Q', 626 + 16 = 642, which is _Q.
        /// </summary>
        _A, //626
        _B, // 627
        _C, // 628
        _D, // 629
        _E, // 630
        _F, // 631
        _G, // 632
        _H, // 633
        _I, // 634
        _J, // 635
        _K, // 636
        _L, // 637
        _M, // 638
        _N, // 639
        _O, // 640
        _P, // 641
        _Q, // 642
        _R, // 643
        _S, // 644
        _T, // 645
        _U, // 646
        _V, // 647
        _W, // 648
        _X, // 649
        _Y, // 650
        _Z, // 651
        SPACE, // 652
        SLASH,
        CLR,
        DEL,
        INITREF,
        RTE,
        CLB,
        CRZ,
        DES,
        MENU,
        LEGS,
        DEPARR,
        HOLD,
        PROG,
        N1LIMIT,
        FIX,
        PREVPAGE,
        NEXTPAGE,
        EXEC,
        /// <summary>
        /// _1L to _6L are 671 to 676, and _1R to _6R follow directly at 677 to 682. A left member
        /// plus 6 therefore gives the right member with the same number; for example, _3L at 673 +
        /// 6 = 679 is _3R.
        /// </summary>
        _1L,
        _2L,
        _3L,
        _4L,
        _5L,
        _6L, // 653-676
        _1R,
        _2R,
        _3R,
        _4R,
        _5R,
        _6R, // 677-682
    };
    /// <summary>
    /// Backed by byte, so values are limited to 0 to 255; the list currently ends at _12 = 40.
    /// </summary>
    public enum CompPinDen : byte
    {
        /// <summary>
        /// NoData is set to 0 explicitly, which makes it the value of default(CompPinDen) and of
        /// any unset field of this type. The remaining members count on from 1.
        /// </summary>
        NoData = 0,
        GND,
        _5V,
        _12V,
        Pin,
        ON,
        OFF,
        A,
        B,
        Anode,
        Cathode,
        PWD,
        W,
        /// <summary>
        /// SegA to SegG are 13 to 19 and DP is 20, in unbroken order, so SegA plus n gives the nth
        /// following segment; for example, 13 + 3 = 16 is SegD.
        /// </summary>
        SegA,
        SegB,
        SegC,
        SegD,
        SegE,
        SegF,
        SegG,
        DP,
        /// <summary>
        /// Disp0 to Disp6 are 21 to 27, so Disp0 plus an index gives that member; for example, 21 +
        /// 5 = 26 is Disp5.
        /// </summary>
        Disp0,
        Disp1,
        Disp2,
        Disp3,
        Disp4,
        Disp5,
        Disp6,
        Base,
        /// <summary>
        /// The twelve numbered members declared on one line still take successive values, _1 = 29
        /// through _12 = 40, right after Base at 28.
        /// </summary>
        _1,_2,_3,_4,_5,_6,_7,_8,_9,_10,_11,_12
    };
    /// <summary>
    /// Backed by byte. NN is 0 and thus default(CompType), and Transistor ends the list at 47.
    /// </summary>
    public enum CompType : byte
    {
        NN,
        NA,
        PCB,
        ToggleSwitch,
        PushButton,
        Led,
        Annunciator,
        Resistor,
        Battery,
        Pack,
        Solenoid,
        Rele,
        Display7S,
        Rotary,
        Encoder,
        Casing,
        Comp,
        Frame,
        SismoComp,
        Servo,
        MicroSwitch,
        Terminal,
        Connector,
        Diode,
        Capacitator,
        Pot,
        Chip,
        RawMat,
        NetComp,
        Hardware,
        Cable,
        PCComp,
        InjPlastic,
        Rack,
        Tool,
        Fusible,
        Sticker,
        CockpitComp,
        Motor,
        PowerSupply,
        SimCard,
        Board,
        SwitchGear,
        Varistor,
        Knob,
        Software,
        ArsiCard,
        Transistor
    };
}
