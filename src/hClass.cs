/*
 * Reads and writes values of a LonWorks device through the LNS object model, and shows them in
 * Windows Forms controls. The VarLon table maps each VAR_NAME value to one of three things: a
 * network variable, a configuration property, or a configuration property reached through a
 * network variable. The Get/Set/CheckInput/DescribeText dispatchers choose one of three accessor
 * families from the row's type, and every family resolves its datapoint from the shared static
 * LonObject and DevNumUsed. LonObject must be assigned, and CalcDevNum run for it, before any
 * accessor is used. SetDisplayVal and GetDisplayVal convert between datapoint text and control
 * state, moving onto the control's UI thread when needed. The rest reads enumeration member names
 * from LonMark resource files found through the system's catalog path, opening and closing those
 * files with the Ldrf classes.
 */
using Echelon.LNS.Interop;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Echelon.LNS.Plugin.Framework;
using LCADRF32Lib;

namespace Sydera.MoCoPlugin2
{
    public sealed class hClass
    {
        /// <summary>
        /// Members carry explicit values rather than positions, so reordering them keeps each
        /// number unchanged.
        /// </summary>
        public enum MOCO_DEVICE
        {
            MEM_NUL = -1,
            MOCO_DC = 3,
            MOCO_AC = 7,
            MOCO_DCE = 16,
            MOCO_DC_ = 17,
        }

        /// <summary>
        /// Members take implicit values from 0 upward in declaration order. GetTypeEnum casts the
        /// integer node type returned by ReadTypeTreeNode to this enum and compares against it, so
        /// inserting or reordering members would shift every case it matches.
        /// </summary>
        private enum eNVTType
        {
            NVT_TYPE_UNKNOWN,        //!< no data information provided
            NVT_TYPE_SIGNED_CHAR,        //!< signed char
            NVT_TYPE_UNSIGNED_CHAR,      //!< unsigned char
            NVT_TYPE_SIGNED_SHORT,       //!< signed short
            NVT_TYPE_UNSIGNED_SHORT,     //!< unsigned short
            NVT_TYPE_SIGNED_LONG,        //!< signed long
            NVT_TYPE_UNSIGNED_LONG,      //!< unsigned long
            NVT_TYPE_ENUM,           //!< enumerated type
            NVT_TYPE_ARRAY,          //!< array
            NVT_TYPE_STRUCT,         //!< structure
            NVT_TYPE_UNION,          //!< union
            NVT_TYPE_BITF,           //!< bitfield
            NVT_TYPE_FLOAT,          //!< float
            NVT_TYPE_SIGNED_QUAD,        //!< signed quad
            NVT_TYPE_REFERENCE,      //!< reference to a typedef
            NVT_TYPE_UNSIGNED_QUAD,      //!< unsigned quad
            NVT_TYPE_DOUBLE_FLOAT,       //!< double float
            /// <summary>
            /// With the implicit numbering this equals 17, the count of type kinds declared above
            /// it.
            /// </summary>
            FIRST_UNDEFINED_TYPE
        }

        // The object names of the rows below and of the Node lookups; only their names are read, through nameof.
        private static readonly object Node, Actor, Occupancy, Scene, SnBlndCtrl;

        /// <summary>
        /// Each row is reached by casting a VAR_NAME value to int, so a row's position must match
        /// the VAR_NAME member that names it. Adding, removing or reordering a row shifts every
        /// later lookup. NV_CP rows carry both a network variable name and a property name, which
        /// is why one variable appears on several rows; rows with null as the second string are
        /// plain NV rows. nameof(Keys) resolves to the System.Windows.Forms.Keys enum and yields
        /// the text "Keys". Each row's valChanged flag is mutable state shared by all callers.
        /// </summary>
        private static readonly varLon[] VarLon ={
            new varLon("UCPTaddrHost", VAR_TYPE.CP, nameof(Node), false), 
            new varLon("SCPTdevMajVer", VAR_TYPE.CP, nameof(Node), false), 
            new varLon("SCPTdevMinVer", VAR_TYPE.CP, nameof(Node), false), 
            new varLon("UCPTversDetails", VAR_TYPE.CP, nameof(Node), false), 
            new varLon("UCPTearthPos", VAR_TYPE.CP, nameof(Node), false), 
            new varLon("UCPTheartBeatTmOut", VAR_TYPE.CP, nameof(Node), false), 
            new varLon("nviTimeSet", VAR_TYPE.NV, nameof(Node), false), 
            new varLon("UCPTmodeDC", VAR_TYPE.CP, nameof(Node), false), 
            new varLon("nviRadioProg", VAR_TYPE.NV, nameof(Node), false), 
            new varLon("nviInitExtBus", VAR_TYPE.NV, nameof(Node), false), 
            new varLon("nviObjRequest", VAR_TYPE.NV, nameof(Node), false), 
            new varLon("nviScanExtBus", VAR_TYPE.NV, nameof(Node), false), 
            new varLon("nviSetDefaults", VAR_TYPE.NV, nameof(Node), false), 
            new varLon("nvoStatus", null, VAR_TYPE.NV, nameof(Node), false), 
            new varLon("nvoStatus", "SCPTmaxSndT", VAR_TYPE.NV_CP, nameof(Node), false), 
            new varLon("SCPTsummerTime", VAR_TYPE.CP, nameof(Node), false), 
            new varLon("SCPTwinterTime", VAR_TYPE.CP, nameof(Node), false), 
            new varLon("UCPTearthPosTm", VAR_TYPE.CP, nameof(Node), false), 
            new varLon("SCPTlocation", VAR_TYPE.CP, nameof(Actor), false), 
            new varLon("UCPTbacklashDn", VAR_TYPE.CP, nameof(Actor), false), 
            new varLon("UCPTbacklashUp", VAR_TYPE.CP, nameof(Actor), false), 
            new varLon("UCPTbacklash", VAR_TYPE.CP, nameof(Actor), false), 
            new varLon("UCPTcompTime", VAR_TYPE.CP, nameof(Actor), false), 
            new varLon("UCPTheartBeatPos", VAR_TYPE.CP, nameof(Actor), false), 
            new varLon("UCPTlowEndLimSw", VAR_TYPE.CP, nameof(Actor), false), 
            new varLon("UCPTmoveCount", VAR_TYPE.CP, nameof(Actor), false), 
            new varLon("UCPTrunTimeDn", VAR_TYPE.CP, nameof(Actor), false), 
            new varLon("UCPTrunTimeTilt2", VAR_TYPE.CP, nameof(Actor), false), 
            new varLon("UCPTrunTimeTilt", VAR_TYPE.CP, nameof(Actor), false), 
            new varLon("UCPTrunTimeUp", VAR_TYPE.CP, nameof(Actor), false), 
            new varLon("UCPTslatRange", VAR_TYPE.CP, nameof(Actor), false), 
            new varLon("UCPTspeedMove", VAR_TYPE.CP, nameof(Actor), false), 
            new varLon("UCPTspeedTilt", VAR_TYPE.CP, nameof(Actor), false), 
            new varLon("UCPTtensionRelief", VAR_TYPE.CP, nameof(Actor), false), 
            new varLon("UCPTmotReverse", VAR_TYPE.CP, nameof(Actor), false), 
            new varLon("UCPTslatShake", VAR_TYPE.CP, nameof(Actor), false), 
            new varLon("UCPTcascLinks", VAR_TYPE.CP, nameof(Actor), false), 
            new varLon("UCPToutpLinks", VAR_TYPE.CP, nameof(Actor), false), 
            new varLon("UCPTimpMove", VAR_TYPE.CP, nameof(Actor), false), 
            new varLon("UCPTimpTilt", VAR_TYPE.CP, nameof(Actor), false), 
            new varLon("UCPTrefCount", VAR_TYPE.CP, nameof(Actor), false), 
            new varLon("UCPTimpBacklash", VAR_TYPE.CP, nameof(Actor), false), 
            new varLon("UCPTrpmMoveUp", VAR_TYPE.CP, nameof(Actor), false), 
            new varLon("UCPTrpmMoveDown", VAR_TYPE.CP, nameof(Actor), false), 
            new varLon("UCPTrpmTilt", VAR_TYPE.CP, nameof(Actor), false), 
            new varLon("UCPTimpUpEnd", VAR_TYPE.CP, nameof(Actor), false),
            new varLon("nviInteraction", null, VAR_TYPE.NV, nameof(Actor), true), 
            new varLon("nviInteraction", "UCPTinteract", VAR_TYPE.NV_CP, nameof(Actor), true), 
            new varLon("nviSblndOvr", VAR_TYPE.NV, nameof(Actor), true), 
            new varLon("nviSblndSet", VAR_TYPE.NV, nameof(Actor), true), 
            new varLon("nviSblndStatus", VAR_TYPE.NV, nameof(Actor), true), 
            new varLon("nvoLowerEnd", null, VAR_TYPE.NV, nameof(Actor), true), 
            new varLon("nvoLowerEnd", "SCPTmaxSendTime", VAR_TYPE.NV_CP, nameof(Actor), true), 
            new varLon("nvoSblndFwd", VAR_TYPE.NV, nameof(Actor), true), 
            new varLon("nvoSblndStatus", null, VAR_TYPE.NV, nameof(Actor), true), 
            new varLon("nvoSblndStatus", "SCPTmaxSendTime", VAR_TYPE.NV_CP, nameof(Actor), true), 
            new varLon("nvoUpperEnd", null, VAR_TYPE.NV, nameof(Actor), true), 
            new varLon("nvoUpperEnd", "SCPTmaxSendTime", VAR_TYPE.NV_CP, nameof(Actor), true), 
            new varLon("UCPTstartDelay", VAR_TYPE.CP, nameof(Actor), false), 
            new varLon("SCPTlocation", VAR_TYPE.CP, nameof(Keys), false), 
            new varLon("SCPTmaxSendTime", VAR_TYPE.CP, nameof(Keys), false), 
            new varLon("UCPTdlyEndShort", VAR_TYPE.CP, nameof(Keys), false), 
            new varLon("UCPTdlyStartLong", VAR_TYPE.CP, nameof(Keys), false), 
            new varLon("UCPTkeyMode", VAR_TYPE.CP, nameof(Keys), false), 
            new varLon("UCPTlocalCtrl", VAR_TYPE.CP, nameof(Keys), false), 
            new varLon("UCPTsetgDown", VAR_TYPE.CP, nameof(Keys), false), 
            new varLon("UCPTsetgStop", VAR_TYPE.CP, nameof(Keys), false), 
            new varLon("UCPTsetgUp", VAR_TYPE.CP, nameof(Keys), false), 
            new varLon("UCPTstepAngle", VAR_TYPE.CP, nameof(Keys), false), 
            new varLon("nviSwitchFbDn", VAR_TYPE.NV, nameof(Keys), true), 
            new varLon("nviSwitchFbUp", VAR_TYPE.NV, nameof(Keys), true), 
            new varLon("nvoSetting", VAR_TYPE.NV, nameof(Keys), true), 
            new varLon("nvoSwitchDn", VAR_TYPE.NV, nameof(Keys), true), 
            new varLon("nvoSwitchUp", VAR_TYPE.NV, nameof(Keys), true), 
            new varLon("SCPTlocation", VAR_TYPE.CP, nameof(Occupancy), false), 
            new varLon("SCPTmaxSendTime", VAR_TYPE.CP, nameof(Occupancy), false), 
            new varLon("UCPTinvertInput", VAR_TYPE.CP, nameof(Occupancy), false), 
            new varLon("nvoOccupDn", VAR_TYPE.NV, nameof(Occupancy), true), 
            new varLon("nvoOccupUp", VAR_TYPE.NV, nameof(Occupancy), true), 
            new varLon("SCPTlocation", VAR_TYPE.CP, nameof(Scene), false), 
            new varLon("nviSceneFbDn", VAR_TYPE.NV, nameof(Scene), true), 
            new varLon("nviSceneFbUp", VAR_TYPE.NV, nameof(Scene), true), 
            new varLon("nvoSceneDn", null, VAR_TYPE.NV, nameof(Scene), true), 
            new varLon("nvoSceneDn", "UCPTsceneNmbr", VAR_TYPE.NV_CP, nameof(Scene), true), 
            new varLon("nvoSceneUp", null, VAR_TYPE.NV, nameof(Scene), true), 
            new varLon("nvoSceneUp", "SCPTsceneNmbr", VAR_TYPE.NV_CP, nameof(Scene), true), 
            new varLon("SCPTbypassTime", VAR_TYPE.CP, nameof(SnBlndCtrl), false), 
            new varLon("SCPTdefaultSetting", VAR_TYPE.CP, nameof(SnBlndCtrl), false), 
            new varLon("SCPTlocation", VAR_TYPE.CP, nameof(SnBlndCtrl), false), 
            new varLon("UCPTdefaultPos", VAR_TYPE.CP, nameof(SnBlndCtrl), false), 
            new varLon("UCPTnvPriority00", VAR_TYPE.CP, nameof(SnBlndCtrl), false), 
            new varLon("UCPTnvPriority01", VAR_TYPE.CP, nameof(SnBlndCtrl), false), 
            new varLon("UCPTnvPriority02", VAR_TYPE.CP, nameof(SnBlndCtrl), false), 
            new varLon("UCPTnvPriority03", VAR_TYPE.CP, nameof(SnBlndCtrl), false), 
            new varLon("UCPTnvPriority04", VAR_TYPE.CP, nameof(SnBlndCtrl), false), 
            new varLon("UCPTnvPriority05", VAR_TYPE.CP, nameof(SnBlndCtrl), false), 
            new varLon("UCPTnvPriority06", VAR_TYPE.CP, nameof(SnBlndCtrl), false), 
            new varLon("UCPTnvPriority07", VAR_TYPE.CP, nameof(SnBlndCtrl), false), 
            new varLon("UCPTnvPriority08", VAR_TYPE.CP, nameof(SnBlndCtrl), false), 
            new varLon("UCPTnvPriority09", VAR_TYPE.CP, nameof(SnBlndCtrl), false), 
            new varLon("UCPTnvPriority10", VAR_TYPE.CP, nameof(SnBlndCtrl), false), 
            new varLon("UCPTnvPriority11", VAR_TYPE.CP, nameof(SnBlndCtrl), false), 
            new varLon("UCPTnvPriority12", VAR_TYPE.CP, nameof(SnBlndCtrl), false), 
            new varLon("UCPTnvPriority13", VAR_TYPE.CP, nameof(SnBlndCtrl), false), 
            new varLon("UCPTnvPriority14", VAR_TYPE.CP, nameof(SnBlndCtrl), false), 
            new varLon("UCPTnvPriority15", VAR_TYPE.CP, nameof(SnBlndCtrl), false), 
            new varLon("nviAutoMode", VAR_TYPE.NV, nameof(SnBlndCtrl), true), 
            new varLon("nviDawn", null, VAR_TYPE.NV, nameof(SnBlndCtrl), true), 
            new varLon("nviDawn", "UCPTdawnPos11", VAR_TYPE.NV_CP, nameof(SnBlndCtrl), true), 
            new varLon("nviDusk", null, VAR_TYPE.NV, nameof(SnBlndCtrl), true), 
            new varLon("nviDusk", "UCPTduskPos12", VAR_TYPE.NV_CP, nameof(SnBlndCtrl), true), 
            new varLon("nviFrost", null, VAR_TYPE.NV, nameof(SnBlndCtrl), true), 
            new varLon("nviFrost", "SCPTclOffDelay", VAR_TYPE.NV_CP, nameof(SnBlndCtrl), true), 
            new varLon("nviFrost", "SCPTclOnDelay", VAR_TYPE.NV_CP, nameof(SnBlndCtrl), true), 
            new varLon("nviFrost", "SCPTmaxRcvTime", VAR_TYPE.NV_CP, nameof(SnBlndCtrl), true), 
            new varLon("nviFrost", "UCPTfrostPos9", VAR_TYPE.NV_CP, nameof(SnBlndCtrl), true), 
            new varLon("nviGlare", null, VAR_TYPE.NV, nameof(SnBlndCtrl), true), 
            new varLon("nviGlare", "UCPTglarePos13", VAR_TYPE.NV_CP, nameof(SnBlndCtrl), true), 
            new varLon("nviGlobalCtrl", VAR_TYPE.NV, nameof(SnBlndCtrl), true), 
            new varLon("nviGroupCtrl", VAR_TYPE.NV, nameof(SnBlndCtrl), true), 
            new varLon("nviIceReset", null, VAR_TYPE.NV, nameof(SnBlndCtrl), true), 
            new varLon("nviIceReset", "UCPTiceRH", VAR_TYPE.NV_CP, nameof(SnBlndCtrl), true), 
            new varLon("nviIceReset", "UCPTrainHistory", VAR_TYPE.NV_CP, nameof(SnBlndCtrl), true), 
            new varLon("nviIllumLev", null, VAR_TYPE.NV, nameof(SnBlndCtrl), true), 
            new varLon("nviIllumLev", "SCPTluxSetpoint", VAR_TYPE.NV_CP, nameof(SnBlndCtrl), true), 
            new varLon("nviIllumLev", "SCPTstepValue", VAR_TYPE.NV_CP, nameof(SnBlndCtrl), true), 
            new varLon("nviIndoorRH", null, VAR_TYPE.NV, nameof(SnBlndCtrl), true), 
            new varLon("nviIndoorRH", "SCPTonOffHysteresis", VAR_TYPE.NV_CP, nameof(SnBlndCtrl), true), 
            new varLon("nviIndoorRH", "SCPTstepValue", VAR_TYPE.NV_CP, nameof(SnBlndCtrl), true), 
            new varLon("nviIndoorRH", "UCPTthresholdRH", VAR_TYPE.NV_CP, nameof(SnBlndCtrl), true), 
            new varLon("nviInTemp", null, VAR_TYPE.NV, nameof(SnBlndCtrl), true), 
            new varLon("nviInTemp", "SCPTmaxRemoteTempSetpoint", VAR_TYPE.NV_CP, nameof(SnBlndCtrl), true), 
            new varLon("nviInTemp", "SCPTonOffHysteresis", VAR_TYPE.NV_CP, nameof(SnBlndCtrl), true), 
            new varLon("nviInTemp", "SCPTstepValue", VAR_TYPE.NV_CP, nameof(SnBlndCtrl), true), 
            new varLon("nviInTempHigh", null, VAR_TYPE.NV, nameof(SnBlndCtrl), true), 
            new varLon("nviInTempHigh", "SCPTstepValue", VAR_TYPE.NV_CP, nameof(SnBlndCtrl), true), 
            new varLon("nviLocalCtrl", VAR_TYPE.NV, nameof(SnBlndCtrl), true), 
            new varLon("nviMaintnce", null, VAR_TYPE.NV, nameof(SnBlndCtrl), true), 
            new varLon("nviMaintnce", "UCPTmaintPos15", VAR_TYPE.NV_CP, nameof(SnBlndCtrl), true), 
            new varLon("nviOccManCmd", VAR_TYPE.NV, nameof(SnBlndCtrl), true), 
            new varLon("nviOccSensor", VAR_TYPE.NV, nameof(SnBlndCtrl), true), 
            new varLon("nviOutdoorRH", null, VAR_TYPE.NV, nameof(SnBlndCtrl), true), 
            new varLon("nviOutdoorRH", "UCPTiceRH", VAR_TYPE.NV_CP, nameof(SnBlndCtrl), true), 
            new varLon("nviOutTemp", null, VAR_TYPE.NV, nameof(SnBlndCtrl), true), 
            new varLon("nviOutTemp", "UCPTfrostTemp", VAR_TYPE.NV_CP, nameof(SnBlndCtrl), true), 
            new varLon("nviOverride", null, VAR_TYPE.NV, nameof(SnBlndCtrl), true), 
            new varLon("nviOverride", "UCPToverrdPos14", VAR_TYPE.NV_CP, nameof(SnBlndCtrl), true), 
            new varLon("nviRain", null, VAR_TYPE.NV, nameof(SnBlndCtrl), true), 
            new varLon("nviRain", "SCPTclOffDelay", VAR_TYPE.NV_CP, nameof(SnBlndCtrl), true), 
            new varLon("nviRain", "SCPTclOnDelay", VAR_TYPE.NV_CP, nameof(SnBlndCtrl), true), 
            new varLon("nviRain", "SCPTmaxRcvTime", VAR_TYPE.NV_CP, nameof(SnBlndCtrl), true), 
            new varLon("nviRain", "UCPTrainPos8", VAR_TYPE.NV_CP, nameof(SnBlndCtrl), true), 
            new varLon("nviScene", null, VAR_TYPE.NV, nameof(SnBlndCtrl), true), 
            new varLon("nviScene", "UCPTdawnPos11", VAR_TYPE.NV_CP, nameof(SnBlndCtrl), true), 
            new varLon("nviScene", "UCPTduskPos12", VAR_TYPE.NV_CP, nameof(SnBlndCtrl), true), 
            new varLon("nviScene", "UCPTfrostPos9", VAR_TYPE.NV_CP, nameof(SnBlndCtrl), true), 
            new varLon("nviScene", "UCPTglarePos13", VAR_TYPE.NV_CP, nameof(SnBlndCtrl), true), 
            new varLon("nviScene", "UCPTlocalIP1", VAR_TYPE.NV_CP, nameof(SnBlndCtrl), true), 
            new varLon("nviScene", "UCPTmaintPos15", VAR_TYPE.NV_CP, nameof(SnBlndCtrl), true), 
            new varLon("nviScene", "UCPToverrdPos14", VAR_TYPE.NV_CP, nameof(SnBlndCtrl), true), 
            new varLon("nviScene", "UCPTrainPos8", VAR_TYPE.NV_CP, nameof(SnBlndCtrl), true), 
            new varLon("nviScene", "UCPTscenePos2", VAR_TYPE.NV_CP, nameof(SnBlndCtrl), true), 
            new varLon("nviScene", "UCPTscenePos3", VAR_TYPE.NV_CP, nameof(SnBlndCtrl), true), 
            new varLon("nviScene", "UCPTscenePos4", VAR_TYPE.NV_CP, nameof(SnBlndCtrl), true), 
            new varLon("nviScene", "UCPTscenePos5", VAR_TYPE.NV_CP, nameof(SnBlndCtrl), true), 
            new varLon("nviScene", "UCPTscenePos6", VAR_TYPE.NV_CP, nameof(SnBlndCtrl), true), 
            new varLon("nviScene", "UCPTsunOffPos16", VAR_TYPE.NV_CP, nameof(SnBlndCtrl), true), 
            new varLon("nviScene", "UCPTsunPos10", VAR_TYPE.NV_CP, nameof(SnBlndCtrl), true), 
            new varLon("nviScene", "UCPTwindPos7", VAR_TYPE.NV_CP, nameof(SnBlndCtrl), true), 
            new varLon("nviSetMaint", VAR_TYPE.NV, nameof(SnBlndCtrl), true), 
            new varLon("nviSetOverrd", VAR_TYPE.NV, nameof(SnBlndCtrl), true), 
            new varLon("nviSunAzimuth", VAR_TYPE.NV, nameof(SnBlndCtrl), true), 
            new varLon("nviSunElevatn", VAR_TYPE.NV, nameof(SnBlndCtrl), true), 
            new varLon("nviSunGlobRad", null, VAR_TYPE.NV, nameof(SnBlndCtrl), true), 
            new varLon("nviSunGlobRad", "UCPTsunOffThreshold", VAR_TYPE.NV_CP, nameof(SnBlndCtrl), true), 
            new varLon("nviSunGlobRad", "UCPTsunOnThreshold", VAR_TYPE.NV_CP, nameof(SnBlndCtrl), true), 
            new varLon("nviSunLux", null, VAR_TYPE.NV, nameof(SnBlndCtrl), true), 
            new varLon("nviSunLux", "SCPTclOffDelay", VAR_TYPE.NV_CP, nameof(SnBlndCtrl), true), 
            new varLon("nviSunLux", "SCPTclOnDelay", VAR_TYPE.NV_CP, nameof(SnBlndCtrl), true), 
            new varLon("nviSunLux", "SCPTorientation", VAR_TYPE.NV_CP, nameof(SnBlndCtrl), true), 
            new varLon("nviSunLux", "UCPTminSlatAngle", VAR_TYPE.NV_CP, nameof(SnBlndCtrl), true), 
            new varLon("nviSunLux", "UCPTminSlatStep", VAR_TYPE.NV_CP, nameof(SnBlndCtrl), true), 
            new varLon("nviSunLux", "UCPToffAngleUse", VAR_TYPE.NV_CP, nameof(SnBlndCtrl), true), 
            new varLon("nviSunLux", "UCPTscreenLength", VAR_TYPE.NV_CP, nameof(SnBlndCtrl), true), 
            new varLon("nviSunLux", "UCPTsunDepth", VAR_TYPE.NV_CP, nameof(SnBlndCtrl), true), 
            new varLon("nviSunLux", "UCPTsunOffPos16", VAR_TYPE.NV_CP, nameof(SnBlndCtrl), true), 
            new varLon("nviSunLux", "UCPTsunOffThreshold", VAR_TYPE.NV_CP, nameof(SnBlndCtrl), true), 
            new varLon("nviSunLux", "UCPTsunOnThreshold", VAR_TYPE.NV_CP, nameof(SnBlndCtrl), true), 
            new varLon("nviSunLux", "UCPTsunPos10", VAR_TYPE.NV_CP, nameof(SnBlndCtrl), true), 
            new varLon("nviSunLux", "UCPTsunTrackUpdate", VAR_TYPE.NV_CP, nameof(SnBlndCtrl), true), 
            new varLon("nviTermLoad", VAR_TYPE.NV, nameof(SnBlndCtrl), true), 
            new varLon("nviWindDir", null, VAR_TYPE.NV, nameof(SnBlndCtrl), true), 
            new varLon("nviWindDir", "SCPTclOffDelay", VAR_TYPE.NV_CP, nameof(SnBlndCtrl), true), 
            new varLon("nviWindDir", "SCPTclOnDelay", VAR_TYPE.NV_CP, nameof(SnBlndCtrl), true), 
            new varLon("nviWindDir", "SCPTorientation", VAR_TYPE.NV_CP, nameof(SnBlndCtrl), true), 
            new varLon("nviWindDir", "UCPTwindThreshold", VAR_TYPE.NV_CP, nameof(SnBlndCtrl), true), 
            new varLon("nviWindowCont", null, VAR_TYPE.NV, nameof(SnBlndCtrl), true), 
            new varLon("nviWindowCont", "SCPTdefaultSetting", VAR_TYPE.NV_CP, nameof(SnBlndCtrl), true), 
            new varLon("nviWindowCont", "SCPTmaxRcvTime", VAR_TYPE.NV_CP, nameof(SnBlndCtrl), true), 
            new varLon("nviWindSpeed", null, VAR_TYPE.NV, nameof(SnBlndCtrl), true), 
            new varLon("nviWindSpeed", "SCPTclOffDelay", VAR_TYPE.NV_CP, nameof(SnBlndCtrl), true), 
            new varLon("nviWindSpeed", "SCPTclOnDelay", VAR_TYPE.NV_CP, nameof(SnBlndCtrl), true), 
            new varLon("nviWindSpeed", "SCPTmaxRcvTime", VAR_TYPE.NV_CP, nameof(SnBlndCtrl), true), 
            new varLon("nviWindSpeed", "UCPTwindPos7", VAR_TYPE.NV_CP, nameof(SnBlndCtrl), true), 
            new varLon("nviWindSpeed", "UCPTwindThreshold", VAR_TYPE.NV_CP, nameof(SnBlndCtrl), true), 
            new varLon("nvoSetting", null, VAR_TYPE.NV, nameof(SnBlndCtrl), true), 
            new varLon("nvoSetting", "SCPTmaxSendTime", VAR_TYPE.NV_CP, nameof(SnBlndCtrl), true),
            new varLon("nvoStatus", null, VAR_TYPE.NV, nameof(SnBlndCtrl), true),
            new varLon("nvoStatus", "SCPTmaxSendTime", VAR_TYPE.NV_CP, nameof(SnBlndCtrl), true),
        };

        public const int MaxChannel = 4;
        /// <summary>
        /// The LonMark object every accessor starts from, shared by all callers and not assigned in
        /// this class. Methods that catch exceptions turn a null here into their fallback value,
        /// while DescribeText* and Get*Datapoint let the exception through.
        /// </summary>
        public static ILcaLonMarkObject LonObject;
        /// <summary>
        /// Suffix passed to each row's getName. CalcDevNum overwrites it; until then the empty
        /// default is used.
        /// </summary>
        public static string DevNumUsed = "";

        /// <summary>
        /// These delegates match SetDisplayVal and GetDisplayVal, so those methods can re-enter
        /// themselves through Control.Invoke on the thread that owns the control.
        /// </summary>
        public delegate void DelUpdateDisplay(Control cont, string text);
        public delegate string DelGetDisplay(Control cont);

        /// <summary>
        /// Created when the type loads. Every member is static, so this object carries no state of
        /// its own.
        /// </summary>
        private static readonly hClass _instance = new hClass();

        /// <summary>
        /// Private, so Instance is the only way to obtain an object.
        /// </summary>
        private hClass()
        {
        }

        public static hClass Instance => _instance;

        /// <summary>
        /// Looks up the sibling object named Node under LonObject's parent collection, refreshes
        /// its UCPTmodeDC datapoint and compares the text. Any text other than "BOOL_TRUE" returns
        /// true: "BOOL_FALSE" gives true, "BOOL_TRUE" gives false. Any failure along the chain,
        /// including a missing Node object or an unset LonObject, returns false.
        /// </summary>
        public static bool GetIfUsedDce()
        {
            try
            {
                // Each step casts an LNS collection to its interface; an invalid cast or a missing
                // item throws and lands in the catch.
                var ucptModDC = (ILcaDataPoint)((ILcaConfigProperty)((ILcaConfigProperties)((ILcaLonMarkObject)((ILcaLonMarkObjects)LonObject.Parent).ItemByProgrammaticName(nameof(Node)))
                    .ConfigProperties)["UCPTmodeDC"]).GetDataPoint();
                // Read refreshes the datapoint before its text is compared; the GetVar path makes
                // no such call.
                ucptModDC.Read();
                return ucptModDC.FormattedValue.ToString() != "BOOL_TRUE";
            }
            catch (Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// Returns the network variable's functional profile description. No exception is caught
        /// here, so DescribeText callers see failures directly.
        /// </summary>
        public static string DescribeTextNetwork(VAR_NAME name)
        {
            var nvs = (ILcaNetworkVariables)LonObject.NetworkVariables;
            // The row's getName receives DevNumUsed, so CalcDevNum must already have run for the
            // current LonObject.
            var nvname = VarLon[(int)name].getName(DevNumUsed);
            return ((ILcaNetworkVariable)nvs.ItemByProgrammaticName(nvname)).FuncProfileDescription;
        }
        /// <summary>
        /// Same lookup as DescribeTextNetwork, but returns the variable's datapoint at index 0.
        /// Failures propagate to the Get/Set/CheckInput wrappers, which catch them.
        /// </summary>
        public static ILcaDataPoint GetNetworkDatapoint(VAR_NAME name)
        {
            var nvs = (ILcaNetworkVariables)LonObject.NetworkVariables;
            var nvname = VarLon[(int)name].getName(DevNumUsed);
            return (ILcaDataPoint)((ILcaNetworkVariable)nvs.ItemByProgrammaticName(nvname)).GetDataPoint(0);
        }
        /// <summary>
        /// Returns the network variable object itself, or null when the lookup throws, so callers
        /// must check for null.
        /// </summary>
        public static ILcaNetworkVariable GetNetVar(VAR_NAME name)
        {
            ILcaNetworkVariable result = null;
            try
            {
                var nvs = (ILcaNetworkVariables)LonObject.NetworkVariables;
                var nvname = VarLon[(int)name].getName(DevNumUsed);
                result = (ILcaNetworkVariable)nvs.ItemByProgrammaticName(nvname);
                return result;
            }
            catch (Exception)
            {
                // ignored
            }

            // Reached only after an exception, with result still null.
            return result;
        }
        /// <summary>
        /// Returns the datapoint's formatted text, or "?" when the lookup or read fails. In both
        /// cases the row's valChanged flag is cleared, so reading a value discards a pending change
        /// mark.
        /// </summary>
        public static string GetNetworkVar(VAR_NAME name)
        {
            try
            {
                var datp = GetNetworkDatapoint(name);
                VarLon[(int)name].valChanged = false;
                return datp.FormattedValue.ToString();
            }
            catch (Exception)
            {
                VarLon[(int)name].valChanged = false;
                return "?";
            }
        }
        /// <summary>
        /// Assigns the text to FormattedValue and returns true, or false when the lookup or the
        /// assignment throws. The row's valChanged flag is cleared in both cases.
        /// </summary>
        public static bool SetNetworkVar(VAR_NAME name, string val)
        {
            try
            {
                GetNetworkDatapoint(name).FormattedValue = val;
                VarLon[(int)name].valChanged = false;
                return true;
            }
            catch (Exception)
            {
                VarLon[(int)name].valChanged = false;
                return false;
            }
        }
        /// <summary>
        /// Compares the text taken from a control with the datapoint and assigns it only when it
        /// differs; valChanged records whether an assignment happened. Example: the datapoint shows
        /// "20.0" and val is "21.0", so the value is assigned and valChanged becomes true. With val
        /// "20.0" nothing is assigned and the flag is false. The result is read back after the
        /// assignment, so CheckInput puts the datapoint's own formatting back into the control.
        /// </summary>
        public static string CheckInputNetworkVar(VAR_NAME name, string val)
        {
            // Fallback return value. It stays empty if the failure happens before the current text
            // is read.
            var tmpval = "";
            try
            {
                var datp = GetNetworkDatapoint(name);
                tmpval = datp.FormattedValue.ToString();
                // AutoWrite and AutoRead are switched off for the compare-and-assign, and switched
                // back on only after the result text has been read.
                datp.AutoWrite = false;
                datp.AutoRead = false;
                if (datp.FormattedValue.ToString() != val)
                {
                    datp.FormattedValue = val;
                    VarLon[(int)name].valChanged = true;
                }
                else
                {
                    VarLon[(int)name].valChanged = false;
                }
                var res = datp.FormattedValue.ToString();
                datp.AutoWrite = true;
                datp.AutoRead = true;
                return res;
            }
            catch (Exception e)
            {
                // Errors are shown to the user here instead of returning "?". The control gets
                // back the text the datapoint had before the attempt.
                MessageBox.Show(e.Message);
                VarLon[(int)name].valChanged = false;
                return tmpval;
            }
        }

        /// <summary>
        /// Finds the network variable by its resolved name, then the configuration property named
        /// by the row's VarNV_CP within that variable's properties, and returns that property's
        /// description. Failures propagate to the caller.
        /// </summary>
        public static string DescribeTextNetConf(VAR_NAME name)
        {
            var nvs = (ILcaNetworkVariables)LonObject.NetworkVariables;
            var nvname = VarLon[(int)name].getName(DevNumUsed);
            return ((ILcaConfigProperty)((ILcaConfigProperties)((ILcaNetworkVariable)nvs.ItemByProgrammaticName(nvname))
                .ConfigProperties)[VarLon[(int)name].VarNV_CP]).FuncProfileDescription;
        }
        /// <summary>
        /// Same two-step lookup as DescribeTextNetConf, but returns the property's datapoint.
        /// GetNetConfVar, SetNetConfVar and CheckInputNetConfVar catch its failures.
        /// </summary>
        public static ILcaDataPoint GetNetConfDatapoint(VAR_NAME name)
        {
            var nvs = (ILcaNetworkVariables)LonObject.NetworkVariables;
            var nvname = VarLon[(int)name].getName(DevNumUsed);
            return
                (ILcaDataPoint)
                ((ILcaConfigProperty)
                 ((ILcaConfigProperties)((ILcaNetworkVariable)nvs.ItemByProgrammaticName(nvname)).ConfigProperties)[
                     VarLon[(int)name].VarNV_CP]).GetDataPoint();
        }
        /// <summary>
        /// Same contract as GetNetworkVar, applied to the nested property: "?" on failure, and
        /// valChanged cleared either way.
        /// </summary>
        public static string GetNetConfVar(VAR_NAME name)
        {
            try
            {
                var datp = GetNetConfDatapoint(name);
                VarLon[(int)name].valChanged = false;
                return datp.FormattedValue.ToString();
            }
            catch (Exception)
            {
                VarLon[(int)name].valChanged = false;
                return "?";
            }
        }
        /// <summary>
        /// Same contract as SetNetworkVar, applied to the property found through the network
        /// variable.
        /// </summary>
        public static bool SetNetConfVar(VAR_NAME name, string val)
        {
            try
            {
                GetNetConfDatapoint(name).FormattedValue = val;
                VarLon[(int)name].valChanged = false;
                return true;
            }
            catch (Exception)
            {
                VarLon[(int)name].valChanged = false;
                return false;
            }
        }
        /// <summary>
        /// Same compare-and-assign steps as CheckInputNetworkVar, applied to the property found
        /// through the network variable, including the message box and the previous-text fallback
        /// on failure.
        /// </summary>
        public static string CheckInputNetConfVar(VAR_NAME name, string val)
        {
            var tmpval = "";
            try
            {
                var datp = GetNetConfDatapoint(name);
                tmpval = datp.FormattedValue.ToString();
                datp.AutoWrite = false;
                datp.AutoRead = false;
                if (datp.FormattedValue.ToString() != val)
                {
                    datp.FormattedValue = val;
                    VarLon[(int)name].valChanged = true;
                }
                else
                {
                    VarLon[(int)name].valChanged = false;
                }
                var res = datp.FormattedValue.ToString();
                datp.AutoWrite = true;
                datp.AutoRead = true;
                return res;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                VarLon[(int)name].valChanged = false;
                return tmpval;
            }
        }

        /// <summary>
        /// Looks the property up by the row's VarName directly in LonObject's own configuration
        /// properties, without getName or DevNumUsed.
        /// </summary>
        public static string DescribeTextConfig(VAR_NAME name)
        {
            var cps = (ILcaConfigProperties)LonObject.ConfigProperties;
            return ((ILcaConfigProperty)cps[VarLon[(int)name].VarName]).FuncProfileDescription;
        }
        /// <summary>
        /// Same direct lookup by VarName as DescribeTextConfig, but returns the property's
        /// datapoint.
        /// </summary>
        public static ILcaDataPoint GetConfigDatapoint(VAR_NAME name)
        {
            var cps = (ILcaConfigProperties)LonObject.ConfigProperties;
            return (ILcaDataPoint)((ILcaConfigProperty)cps[VarLon[(int)name].VarName]).GetDataPoint();
        }
        /// <summary>
        /// Same contract as GetNetworkVar, for a configuration property of LonObject.
        /// </summary>
        public static string GetConfigVar(VAR_NAME name)
        {
            try
            {
                var datp = GetConfigDatapoint(name);
                VarLon[(int)name].valChanged = false;
                return datp.FormattedValue.ToString();
            }
            catch (Exception)
            {
                VarLon[(int)name].valChanged = false;
                return "?";
            }
        }
        /// <summary>
        /// Same contract as SetNetworkVar, for a configuration property of LonObject.
        /// </summary>
        public static bool SetConfigVar(VAR_NAME name, string val)
        {
            try
            {
                GetConfigDatapoint(name).FormattedValue = val;
                VarLon[(int)name].valChanged = false;
                return true;
            }
            catch (Exception)
            {
                VarLon[(int)name].valChanged = false;
                return false;
            }
        }
        /// <summary>
        /// Same compare-and-assign steps as CheckInputNetworkVar, for a configuration property of
        /// LonObject.
        /// </summary>
        public static string CheckInputConfigVar(VAR_NAME name, string val)
        {
            var tmpval = "";
            try
            {
                var datp = GetConfigDatapoint(name);
                tmpval = datp.FormattedValue.ToString();
                datp.AutoWrite = false;
                datp.AutoRead = false;
                if (datp.FormattedValue.ToString() != val)
                {
                    datp.FormattedValue = val;
                    VarLon[(int)name].valChanged = true;
                }
                else
                {
                    VarLon[(int)name].valChanged = false;
                }
                var res = datp.FormattedValue.ToString();
                datp.AutoWrite = true;
                datp.AutoRead = true;
                return res;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                VarLon[(int)name].valChanged = false;
                return tmpval;
            }
        }

        /// <summary>
        /// Chooses the description source from the row's type. A type outside NV, CP and NV_CP
        /// leaves the empty string. Exceptions from the lookups are not caught.
        /// </summary>
        public static string DescribeText(VAR_NAME name)
        {
            var desc = "";
            switch (VarLon[(int)name].type)
            {
                case VAR_TYPE.NV:
                    desc = DescribeTextNetwork(name); break;
                case VAR_TYPE.CP:
                    desc = DescribeTextConfig(name); break;
                case VAR_TYPE.NV_CP:
                    desc = DescribeTextNetConf(name); break;
            }
            return desc;
        }
        /// <summary>
        /// Returns null for a row type outside the three handled ones, and lets lookup failures
        /// propagate.
        /// </summary>
        public static ILcaDataPoint GetDatapoint(VAR_NAME name)
        {
            ILcaDataPoint datp = null;
            switch (VarLon[(int)name].type)
            {
                case VAR_TYPE.NV:
                    datp = GetNetworkDatapoint(name); break;
                case VAR_TYPE.CP:
                    datp = GetConfigDatapoint(name); break;
                case VAR_TYPE.NV_CP:
                    datp = GetNetConfDatapoint(name); break;
            }
            return datp;
        }
        /// <summary>
        /// Starts from "?" and keeps it when the type matches no case or anything throws. The outer
        /// catch also covers exceptions the inner methods raise from their own catch blocks, for
        /// example a VAR_NAME with no matching row, whose indexing throws again there.
        /// </summary>
        public static string GetVar(VAR_NAME name)
        {
            var value = "?";
            try
            {
                switch (VarLon[(int)name].type)
                {
                    case VAR_TYPE.NV:
                        value = GetNetworkVar(name); break;
                    case VAR_TYPE.CP:
                        value = GetConfigVar(name); break;
                    case VAR_TYPE.NV_CP:
                        value = GetNetConfVar(name); break;
                }
            }
            catch (Exception)
            {
            }

            return value;
        }
        /// <summary>
        /// Returns false when the row type matches no case. It has no catch of its own, so a
        /// VAR_NAME with no row throws to the caller.
        /// </summary>
        public static bool SetVar(VAR_NAME name, string val)
        {
            var value = false;
            switch (VarLon[(int)name].type)
            {
                case VAR_TYPE.NV:
                    value = SetNetworkVar(name, val); break;
                case VAR_TYPE.CP:
                    value = SetConfigVar(name, val); break;
                case VAR_TYPE.NV_CP:
                    value = SetNetConfVar(name, val); break;
            }
            return value;
        }
        /// <summary>
        /// Round trip for an edited control: reads its text, lets the matching CheckInput* method
        /// assign it when it differs, then writes the resulting text back. A row type outside the
        /// three cases writes "?" into the control.
        /// </summary>
        public static void CheckInput(VAR_NAME name, Control cont)
        {
            var val = GetDisplayVal(cont);
            var retval = "?";
            switch (VarLon[(int)name].type)
            {
                case VAR_TYPE.NV:
                    retval = CheckInputNetworkVar(name, val); break;
                case VAR_TYPE.CP:
                    retval = CheckInputConfigVar(name, val); break;
                case VAR_TYPE.NV_CP:
                    retval = CheckInputNetConfVar(name, val); break;
            }
            SetDisplayVal(cont, retval);
        }
        /// <summary>
        /// Shows datapoint text in a control, choosing the conversion by control type; controls of
        /// other types are left unchanged. MyEnumSwitch is tested before MySwitch, so a control
        /// that is both takes the first branch.
        /// </summary>
        public static void SetDisplayVal(Control cont, string text)
        {
            // When called from another thread, the method re-runs itself through Invoke on the
            // control's thread, and the type checks run there.
            if (cont.InvokeRequired)
            {
                cont.Invoke(new DelUpdateDisplay(SetDisplayVal), cont, text);
            }
            else if (cont is MyEnumSwitch)
            {
                ((MyEnumSwitch)cont).SetSwitch = CheckBoolEnum(text);
            }
            else if (cont is MySwitch)
            {
                ((MySwitch)cont).SetSwitch = CheckBoolEnum(text);
            }
            else if (cont is TextBox)
            {
                cont.Text = text;
            }
            else if (cont is ComboBox)
            {
                ((ComboBox)cont).SelectedItem = text;
            }
            else if (cont is Label)
            {
                cont.Text = text;
            }

            // DoEvents processes pending window messages, such as the repaint for the new value,
            // before returning. It runs after the Invoke branch as well.
            Application.DoEvents();
        }
        /// <summary>
        /// Turns a control's state into datapoint text, the reverse of SetDisplayVal. A Label or
        /// any other control type yields the empty string.
        /// </summary>
        public static string GetDisplayVal(Control cont)
        {
            var val = "";
            if (cont.InvokeRequired)
            {
                // A cross-thread call returns the string produced by the same method on the UI
                // thread.
                val = (string)cont.Invoke(new DelGetDisplay(GetDisplayVal), cont);
            }
            else if (cont is MyEnumSwitch)
            {
                // Enum switches map to the same BOOL_ tokens that CheckBoolEnum accepts.
                val = ((MyEnumSwitch)cont).SetSwitch ? "BOOL_TRUE" : "BOOL_FALSE";
            }
            else if (cont is MySwitch)
            {
                // Plain switches produce value-and-state pairs. CheckBoolEnum splits these on the
                // space, so "100,0 1" reads back as on and "0,0 -1" as off.
                val = ((MySwitch)cont).SetSwitch ? "100,0 1" : "0,0 -1";
            }
            else if (cont is TextBox)
            {
                val = cont.Text;
            }
            else if (cont is ComboBox)
            {
                // SelectedItem must not be null; an empty selection makes ToString throw.
                val = ((ComboBox)cont).SelectedItem.ToString();
            }

            Application.DoEvents();
            return val;
        }

        /// <summary>
        /// Loads a datapoint's text into a control; a failed read shows "?".
        /// </summary>
        public static void GetValue(Control cont, VAR_NAME varName)
        {
            SetDisplayVal(cont, GetVar(varName));
        }
        // ReSharper disable once MemberCanBePrivate.Global
        public static void SetValue(Control cont, VAR_NAME varName)
        {
            SetVar(varName, GetDisplayVal(cont));
            // Cleared again here so the flag is also reset when SetVar matched no row type and
            // left it untouched.
            VarLon[(int)varName].valChanged = false;
        }

        /// <summary>
        /// The datapoint's speed is treated as WindUnit.Ms and converted to the display unit.
        /// SetValueSpeed converts in the opposite direction, so both calls must be given the same
        /// unit.
        /// </summary>
        public static void GetValueSpeed(Control cont, VAR_NAME varName, WindUnit unit)
        {
            var text = Conversion.SpeedConv(GetVar(varName), WindUnit.Ms, unit);
            SetDisplayVal(cont, text);
        }
        // ReSharper disable once MemberCanBePrivate.Global
        public static void SetValueSpeed(Control cont, VAR_NAME varName, WindUnit unit)
        {
            var val = Conversion.SpeedConv(GetDisplayVal(cont), unit, WindUnit.Ms);
            SetVar(varName, val);
            VarLon[(int)varName].valChanged = false;
        }

        /// <summary>
        /// The device value is converted from TempUnit.Cel to the display unit here, and back to
        /// Cel in SetValueTemperature.
        /// </summary>
        public static void GetValueTemperature(Control cont, VAR_NAME varName, TempUnit unit)
        {
            var val = Conversion.TempConv(GetVar(varName), TempUnit.Cel, unit);
            SetDisplayVal(cont, val);
        }
        // ReSharper disable once MemberCanBePrivate.Global
        public static void SetValueTemperature(Control cont, VAR_NAME varName, TempUnit unit)
        {
            var val = Conversion.TempConv(GetDisplayVal(cont), unit, TempUnit.Cel);
            SetVar(varName, val);
            VarLon[(int)varName].valChanged = false;
        }

        /// <summary>
        /// Unlike the speed and temperature pairs, only the display unit is passed, and
        /// SetValueLength makes the same call with the same arguments; no device-side unit is named
        /// here.
        /// </summary>
        public static void GetValueLength(Control cont, VAR_NAME varName, LengthUnit unit)
        {
            var text = Conversion.LengthConv(GetVar(varName), unit);
            SetDisplayVal(cont, text);
        }
        // ReSharper disable once MemberCanBePrivate.Global
        public static void SetValueLength(Control cont, VAR_NAME varName, LengthUnit unit)
        {
            var val = Conversion.LengthConv(GetDisplayVal(cont), unit);
            SetVar(varName, val);
            VarLon[(int)varName].valChanged = false;
        }

        /// <summary>
        /// Plain text read with GetVar's "?" fallback, without touching a control.
        /// </summary>
        public static string GetValue(VAR_NAME varName)
        {
            return GetVar(varName);
        }

        // ReSharper disable once MemberCanBePrivate.Global
        public static void SetValue(string text, VAR_NAME varName)
        {
            // Writes without a control; SetVar's success result is not returned.
            SetVar(varName, text);
        }

        // ReSharper disable once MemberCanBePrivate.Global
        public static string CalcDevNum()
        {
            // Builds the suffix from LonObject's programmatic name. An object named exactly Node
            // gets the empty string; any other name contributes its fourth-last and second-last
            // characters. For a hypothetical name "Obj3x4y" (length 7) these are index 3, "3", and
            // index 5, "4", giving "34". Names shorter than four characters make Substring throw.
            // The result also goes into DevNumUsed, so every later getName lookup uses it until
            // the next call.
            var devNum = "";
            var dev = LonObject.ProgrammaticName;
            if (dev != nameof(Node))
            {
                devNum = dev.Substring(dev.Length - 4, 1);
                devNum += dev.Substring(dev.Length - 2, 1);
            }

            DevNumUsed = devNum;
            return devNum;
        }

        /// <summary>
        /// Decides switch state from datapoint text. "BOOL_TRUE" is on; "BOOL_NUL" and "BOOL_FALSE"
        /// are off. A two-part "value state" text is on only when the value is above zero and the
        /// state is exactly 1. Any other shape, such as "?" with a single part, is off.
        /// </summary>
        public static bool CheckBoolEnum(string valText)
        {
            var sw = false;
            if (valText == "BOOL_NUL" || valText == "BOOL_FALSE")
            {
                sw = false;
            }
            else if (valText == "BOOL_TRUE")
            {
                sw = true;
            }
            else
            {
                var sp = valText.Split(' ');
                if (sp.Length == 2)
                {
                    // Parsing uses the current culture, and a part that does not parse throws
                    // FormatException out of this method. With a comma decimal separator "100,0"
                    // is 100; where the comma is a group separator it parses as 1000, still above
                    // zero.
                    double val = double.Parse(sp[0]);
                    var sval = int.Parse(sp[1]);
                    // Example: "0,0 -1" fails both tests, and "5,0 0" passes the value test but
                    // fails the state test, so both are off.
                    if ((val > 0) && (sval == 1))
                    {
                        sw = true;
                    }
                    else
                    {
                        sw = false;
                    }
                }
            }

            return sw;
        }

        // ReSharper disable once MemberCanBePrivate.Global
        public static bool CheckChanged(VAR_NAME name)
        {
            // True only after a CheckInput* call assigned a different value, and before any later
            // Get*Var, Set*Var or CheckInput* call on the same row, since all of those reset the
            // flag.
            return VarLon[(int)name].valChanged;
        }

        /// <summary>
        /// Opens the modal edit form for one row, passing it the shared LonObject, the name, the
        /// row's type and the format string. ShowDialog blocks until the form closes, then the
        /// value is read again, so the control shows whatever the datapoint holds afterwards.
        /// </summary>
        public static void ShowSetDlg(Control cont, VAR_NAME name, String format)
        {
            var editForm = new MoCoSetForm();
            editForm.LonObject = LonObject;
            editForm.ValName = name;
            editForm.ValType = VarLon[(int)name].type;
            editForm.format = format;
            editForm.ShowDialog();
            string ret = GetValue(name);
            SetDisplayVal(cont, ret);
        }

        /// <summary>
        /// Same flow as ShowSetDlg, but no format is assigned to the form.
        /// </summary>
        public static void ShowSetDlgFormat(Control cont, VAR_NAME name, LcaFormatSpec spec)
        {
            var editForm = new MoCoSetForm();
            editForm.LonObject = LonObject;
            editForm.ValName = name;
            editForm.ValType = VarLon[(int)name].type;
            editForm.ShowDialog();
            string ret = GetValue(name);
            SetDisplayVal(cont, ret);
        }

        /// <summary>
        /// Lists the member names of the enumeration that a type tree node refers to.
        /// GetEnumDetails gives the scope and enum index for ppTree. The scope and program ID then
        /// pick a resource file through the catalog, SelectEnumSet picks the enum in it, and the
        /// members are read one by one. The opened file is closed before returning.
        /// </summary>
        public static string[] GetEnumStrings(ILcaAppDevice lcaAppDev, string progID, int ppTree)
        {
            int scope, curIdx, curWords, totWords;
            var loadEnums = new LdrfTypeTreeClass();
            loadEnums.GetEnumDetails(ppTree, out scope, out curIdx, out curWords, out totWords);

            var pathFs = GetCatalogPath(lcaAppDev);
            var fileNum = OpenFileInfo(pathFs, progID, scope);

            // Created only to close the file at the end.
            var loadGen = new LdrfGeneralClass();
            
            // Both outputs are discarded. The calls below take only fileNum, not the enum index,
            // so this selection has to come first.
            new LdrfTypesClass().SelectEnumSet(fileNum, curIdx, out _, out _);
            
            var ldrfGen = new LdrfGeneral2Class();
            // Get number of enum members and allocate arrays.
            ((ILdrfGeneral2)ldrfGen).GetEnumMemberCount(fileNum, out var enumCount);
            // An empty enumeration gives an empty array.
            var enumStringArray = new string[enumCount];

            // Member indices start at 1 while the array starts at 0: with enumCount 3, j runs 1,
            // 2, 3 into slots 0, 1, 2.
            for (var j = 1; j < enumCount + 1; j++)
            {
                ((ILdrfGeneral2)ldrfGen).GetEnumMemberByIndex(fileNum,
                    j,
                    out _,
                    out var enumNameStr,
                    out _,
                    out _);
                enumStringArray[j-1] = enumNameStr;
            }
            loadGen.CloseFile(fileNum);
            return enumStringArray;
        }

        /// <summary>
        /// Walks up from the application device through its device collection, subsystem and
        /// subsystem collection to the system, whose LdrfCatalogPath locates the resource catalog.
        /// </summary>
        private static string GetCatalogPath(ILcaAppDevice lcaAppDev)
        {
            var lcaSys = ((ILcaSystem)((ILcaSubsystems)((ILcaSubsystem)((ILcaAppDevices)lcaAppDev.Parent).Parent).Parent).Parent);
            return lcaSys.LdrfCatalogPath;
        }

        /// <summary>
        /// Opens the catalog at path, searches it for the program ID within the given scope, closes
        /// the catalog, then opens the resource file the search reported and returns its file
        /// number. That file stays open, so the caller must pass the number to CloseFile.
        /// </summary>
        private static int OpenFileInfo(string path, string progID, int scope)
        {
            var catalog = new LdrfCatalogClass();
            catalog.OpenCatalog(path, 1, out var catNum);
            catalog.SearchCatalog(catNum, 
                progID,
                scope,
                3,
                1,
                out var foundResType,
                out _, 
                out _
                );
            // The catalog is closed before the file is opened; opening the file uses only the
            // reference found by the search.
            catalog.CloseCatalog(catNum);

            var loadGen = new LdrfGeneralClass();
            loadGen.OpenFile(foundResType,
                3,
                0,
                0,
                out var fileNum
                );
            return fileNum;
        }

        /// <summary>
        /// For a datapoint's type, builds one array of enum member names per slot, leaving null
        /// where a node is not an enum. It opens the type's resource file, gets a type tree handle
        /// from the name in the format spec, and walks the tree nodes. Structures and references
        /// replace the result array with one sized by their member count and end the walk. Example:
        /// a structure with three members whose second node read is an enum returns three slots,
        /// with names only in slot 1.
        /// </summary>
        public static string[][] GetTypeEnum(ILcaLonMarkObject lcaObj, ILcaDataPoint datPoint)
        {
            // The object's parent chain runs LonMark objects, interface, application device. The
            // device is needed both for the catalog path and for GetEnumStrings.
            var appDev = ((ILcaAppDevice)((ILcaInterface)((ILcaLonMarkObjects)lcaObj.Parent).Parent).Parent);
            var loadGen = new LdrfGeneralClass();

            var formatSpec = (ILcaFormatSpec)datPoint.FormatSpec;
            
            var pathFs = GetCatalogPath(appDev);
            var fileNum = OpenFileInfo(pathFs, formatSpec.ProgramId, formatSpec.Scope);
            int sizeRef = 0;
            int pptRefType = 0;
            int foundPpt = 0;
            string dummy1 = null, dummy2 = null, dummy3 = null;

            var loadGenRes = new LdrfTypesClass();
            // Every branch leaves the type tree handle in pptRefType; a format type outside these
            // three leaves it at 0.
            switch (formatSpec.FormatType)
            {
                case (short)RESOURCE_CATEGORY.NVT_RESOURCE:
                    // A nonzero return from the network variable type lookup falls back to looking
                    // up the same name as a configuration property type.
                    if (loadGenRes.GetNVTByName(fileNum, formatSpec.FormatName, ref sizeRef, ref pptRefType) != 0)
                    {
                        loadGenRes.GetCPTByName(fileNum,
                            formatSpec.FormatName,
                            ref sizeRef,
                            ref pptRefType,
                            ref foundPpt,
                            ref dummy1,
                            ref dummy2,
                            ref dummy3);
                    }
                    break;
                case (short)RESOURCE_CATEGORY.CP_TYPE_RESOURCE:
                    loadGenRes.GetCPTByName(fileNum, formatSpec.FormatName, ref sizeRef, ref pptRefType, ref foundPpt, ref dummy1, ref dummy2, ref dummy3);
                    break;
                // User types are looked up the same way as configuration property types.
                case (short)RESOURCE_CATEGORY.USER_TYPE_RESOURCE:
                    loadGenRes.GetCPTByName(fileNum,
                        formatSpec.FormatName,
                        ref sizeRef,
                        ref pptRefType,
                        ref foundPpt,
                        ref dummy1,
                        ref dummy2,
                        ref dummy3);
                    break;
            }

            int arrayDim = 0;
            int curUnionStructSize = 0;
            int signedFlag = 0, fieldBits = 0, fieldOffset = 0, bitfieldNodeIdx = 0;
            int totalBits = 0, bitsFlags = 0, totalBitsSet = 0, totalBitsUnset = 0;
            int foundScope = 0;
            int refIndex = 0;

            var loadTypes = new LdrfTypeTreeClass();
            // countIdx is the number of nodes in the tree, and the first retVal is sized by it.
            loadTypes.ScanTypeTree(pptRefType, out var countIdx, out _);
            var retVal = new string[countIdx][];
            for (var nCurIdx = 0; nCurIdx < countIdx; nCurIdx++)
            {
                // nCurIdx is not passed to ReadTypeTreeNode; it only selects the retVal slot and
                // bounds the loop.
                loadTypes.ReadTypeTreeNode(pptRefType, out var curType, out _, out _, out _, out _, out _, out _, out _, out _, out _);
                var curTypeI = (eNVTType)curType;
                switch (curTypeI)
                {
                    case eNVTType.NVT_TYPE_ENUM:
                        retVal[nCurIdx] = GetEnumStrings(appDev, formatSpec.ProgramId, pptRefType);
                        break;
                    // Array, union and bitfield details are read into locals but add nothing to
                    // the result, so their slots stay null.
                    case eNVTType.NVT_TYPE_ARRAY:
                        loadTypes.GetArrayDetails(pptRefType, 0, ref arrayDim);
                        break;
                    case eNVTType.NVT_TYPE_STRUCT:
                        loadTypes.GetStructUnionDetails(pptRefType, ref curUnionStructSize);
                        // The result is rebuilt with one slot per member, dropping anything filled
                        // earlier, and that many further nodes are read.
                        retVal = new string[curUnionStructSize][];
                        for (var nUnionChildIdx = 0; nUnionChildIdx < curUnionStructSize; nUnionChildIdx++)
                        {
                            loadTypes.ReadTypeTreeNode(pptRefType, out curType, out _, out _, out _, out _, out _, out _, out _, out _, out _);
                            if ((int)eNVTType.NVT_TYPE_ENUM == curType)
                            {
                                retVal[nUnionChildIdx] = GetEnumStrings(appDev, formatSpec.ProgramId, pptRefType);
                            }
                        }
                        // Setting the index to countIdx ends the outer loop once the for statement
                        // increments and tests it.
                        nCurIdx = countIdx;
                        break;
                    case eNVTType.NVT_TYPE_UNION:
                        loadTypes.GetStructUnionDetails(pptRefType, ref curUnionStructSize);
                        break;
                    case eNVTType.NVT_TYPE_BITF:
                        loadTypes.GetBitfieldDetails(pptRefType,
                            ref signedFlag,
                            ref fieldBits,
                            ref fieldOffset,
                            ref bitfieldNodeIdx,
                            ref totalBits,
                            ref bitsFlags,
                            ref totalBitsSet,
                            ref totalBitsUnset);
                        break;
                    case eNVTType.NVT_TYPE_REFERENCE:
                        // A reference points to a type in another resource file. Its scope and
                        // index select that file and the type within it, and the same
                        // struct-or-enum handling then runs on the child tree.
                        loadTypes.GetReferenceDetails(pptRefType, ref foundScope, ref refIndex);
                        // A second file number, closed before this case is left.
                        var childFileNum = OpenFileInfo(pathFs, formatSpec.ProgramId, foundScope);
                        loadGenRes.GetNVT(childFileNum, refIndex, out var childPpt);
                        // countIdx is overwritten with the child's node count and sizes the
                        // rebuilt result; the outer loop is ended below regardless.
                        loadTypes.ScanTypeTree(childPpt, out countIdx, out _);
                        retVal = new string[countIdx][];
                        for (var nIter = 0; nIter < countIdx; nIter++)
                        {
                            loadTypes.ReadTypeTreeNode(childPpt, out curType, out _, out _, out _, out _, out _, out _, out _, out _, out _);
                            switch (curType)
                            {
                                case (int)eNVTType.NVT_TYPE_STRUCT:
                                    {
                                        loadTypes.GetStructUnionDetails(childPpt, ref curUnionStructSize);
                                        retVal = new string[curUnionStructSize][];
                                        for (var nUnionChildIdx = 0; nUnionChildIdx < curUnionStructSize; nUnionChildIdx++)
                                        {
                                            loadTypes.ReadTypeTreeNode(childPpt,
                                                out curType,
                                                out _,
                                                out _,
                                                out _,
                                                out _,
                                                out _,
                                                out _,
                                                out _,
                                                out _,
                                                out _);
                                            if ((int)eNVTType.NVT_TYPE_ENUM == curType)
                                            {
                                                retVal[nUnionChildIdx] = GetEnumStrings(appDev, formatSpec.ProgramId, childPpt);
                                            }
                                        }
                                        // Ends the child walk the same way the outer struct case
                                        // ends its loop.
                                        nIter = countIdx;
                                    }
                                    break;
                                case (int)eNVTType.NVT_TYPE_ENUM:
                                    // A top-level enum in the referenced type fills the slot at
                                    // its position in the child walk.
                                    retVal[nIter] = GetEnumStrings(appDev, formatSpec.ProgramId, childPpt);
                                    break;
                            }
                        }
                        
                        // The child tree and child file are released before the outer loop is
                        // ended.
                        loadTypes.FreeTypeTree(childPpt);
                        loadGen.CloseFile(childFileNum);
                        nCurIdx = countIdx;
                        break;
                }

            }
            // The main tree and main file are released after the walk finishes.
            loadTypes.FreeTypeTree(pptRefType);
            loadGen.CloseFile(fileNum);
            return retVal;
        }

        /// <summary>
        /// Lists enumeration member names when the caller already knows the scope, passed as
        /// source, and the enum index. Unlike GetEnumStrings, the program ID comes from the
        /// application device rather than a format spec. The catalog path comes from the same
        /// parent walk as GetCatalogPath.
        /// </summary>
        public static string[] GetEnumIndex(ILcaLonMarkObject lonObj, int source, int index)
        {
            var appDev = ((ILcaAppDevice)((ILcaInterface)((ILcaLonMarkObjects)lonObj.Parent).Parent).Parent);
            var lcaSys = ((ILcaSystem)((ILcaSubsystems)((ILcaSubsystem)((ILcaAppDevices)appDev.Parent).Parent).Parent).Parent);
            var pathFs = lcaSys.LdrfCatalogPath;

            var fileNum = OpenFileInfo(pathFs, appDev.ProgramId, source);
            var loadTypes = new LdrfTypesClass();
            loadTypes.SelectEnumSet(fileNum, index, out _, out _);
            var ldrfGen = new LdrfGeneral2Class();
            // Get number of enum members and allocate arrays.
            ((ILdrfGeneral2)ldrfGen).GetEnumMemberCount(fileNum, out var enumCount);
            var enumStringArray = new string[enumCount];

            // Same 1-based member loop as GetEnumStrings, filling slots from 0.
            for (var j = 1; j < enumCount + 1; j++)
            {
                ((ILdrfGeneral2)ldrfGen).GetEnumMemberByIndex(fileNum,
                    j,
                    out _,
                    out var enumNameStr,
                    out _,
                    out _);
                enumStringArray[j-1] = enumNameStr;
            }
            var loadGen = new LdrfGeneralClass();
            loadGen.CloseFile(fileNum);
            return enumStringArray;
        }

        /// <summary>
        /// Collects a datapoint's display names by trying every raw value from MinValue to MaxValue
        /// and keeping the formatted text whenever it differs from the plain value text; a value
        /// shown just as its number is skipped. AutoRead and AutoWrite are off during the scan and
        /// switched back on after it. The datapoint is left holding the last value tried.
        /// </summary>
        public static string[] GetEnums(ILcaDataPoint datp)
        {
            datp.AutoWrite = false;
            datp.AutoRead = false;
            var strRes = new List<string>();
            for (var v = datp.MinValue; v <= datp.MaxValue; v++)
            {
                datp.Value = v;
                if (datp.Value.ToString() != datp.FormattedValue.ToString())
                {
                    strRes.Add(datp.FormattedValue.ToString());
                }
            }
            datp.AutoWrite = true;
            datp.AutoRead = true;
            return strRes.ToArray();
        }
        /// <summary>
        /// Refreshes the Node object's UCPTaddrHost datapoint, reads its field 4 and returns that
        /// field's text. Any failure, including an unset LonObject or a missing Node object,
        /// returns "NOT_CONNECTED".
        /// </summary>
        public static string GetMoCoDevice()
        {
            try
            {
                var field = (ILcaDataPoint)((ILcaDataPoint)((ILcaConfigProperty)((ILcaConfigProperties)((ILcaLonMarkObject)((ILcaLonMarkObjects)LonObject.Parent).ItemByProgrammaticName(nameof(Node)))
                    .ConfigProperties)["UCPTaddrHost"]).GetDataPoint()).GetField(4);

                field.Read();
                return field.FormattedValue.ToString();
            }
            catch (Exception)
            {
                return "NOT_CONNECTED";
            }
        }

        /// <summary>
        /// Refreshes Node's SCPTdevMajVer and parses its text as an integer. A failed lookup, read
        /// or parse returns 0, so this fallback looks the same as a real version of 0.
        /// </summary>
        public static int GetMoCoVersion()
        {
            try
            {
                var field = (ILcaDataPoint)
                    ((ILcaConfigProperty)
                     ((ILcaConfigProperties)
                      ((ILcaLonMarkObject)
                       ((ILcaLonMarkObjects)LonObject.Parent).ItemByProgrammaticName(nameof(Node))).ConfigProperties)[
                         "SCPTdevMajVer"]).GetDataPoint();

                field.Read();
                return int.Parse(field.FormattedValue.ToString());
            }
            catch (Exception)
            {
                return 0;
            }
        }
    }
}
