/*
 * Holds a table of 173 named, grouped display colors, each with a hex code and an XML element
 * name, and offers lookups by index, by XML element name and by part of the display name. Each
 * instance builds two separate lists from the same table in CreateDefaults: Colors, which callers
 * can reach and change through its getter, and a private default list that the index lookups read.
 * A ColorIndex value equals the position of its entry in both lists, so casting the enum to int
 * indexes either list directly. GetHexFromXML reads the current values in Colors, while Search
 * replaces the contents of SearchColors with the Colors entries whose display names contain a
 * term.
 */
using System;
using System.Collections.Generic;
using System.Windows.Media;

namespace CNC12ColorPicker
{
    /// <summary>
    /// A list of custom colors in the expected order.
    /// </summary>
    public class CustomColorList
    {
        /// <summary>
        /// Color index, starting from zero.
        /// </summary>
        public enum ColorIndex
        {
            /// <summary>
            /// Each value equals the position of its entry in the list CreateDefaults builds,
            /// counting from zero, so GetDefaultAt can cast it straight to a list index. The
            /// entries there appear in this same order, so adding or moving a value here also means
            /// moving the matching CC call, or lookups return the wrong entry.
            /// </summary>
            Warning_Speed_Color = 0,
            Background_Color = 1,
            VCP_Background_Color = 2,
            Rapid_Feed_Linked_Highlight_Color = 3,

            /// <summary>
            /// These two values are tagged with the group name "DRO" in CreateDefaults. Group names
            /// are plain strings on each entry, and nothing in this enum enforces them.
            /// </summary>
            DRO_Color = 4,
            Mini_DRO_Color = 5,

            /// <summary>
            /// Values 6 through 36 all share the group name "Text" in CreateDefaults, although the
            /// enum splits them into two blocks with a blank line between them.
            /// </summary>
            Text_Title_Color = 6,
            Text_WCS_Color = 7,
            Informational_Text_Header_Color = 8,
            Informational_Text_Header_Color_2 = 9,
            Informational_Text_Color = 10,
            Secondary_Informational_Text_Color = 11,
            Info_Warning_Text_Color = 12,
            Text_Highlighted_Info_Warning_Color = 13,
            Info_Warning_Highlight_Color = 14,
            Info_Favorable_Highlight_Color = 15,

            /// <summary>
            /// For example, Text_Gcode_Disp_Past_Color casts to 16, and defaultColors[16] is the
            /// entry with display name "Running G-Code Text History Color" and XML element name
            /// "textGcodeDispPastColor".
            /// </summary>
            Text_Gcode_Disp_Past_Color = 16,
            Background_Gcode_Disp_Past_Color = 17,
            Text_Gcode_Disp_Present_Color = 18,
            Background_Gcode_Disp_Present_Color = 19,
            Outline_Gcode_Disp_Present_Color = 20,
            Text_Gcode_Disp_Future_Color = 21,
            Background_Gcode_Disp_Future_Color = 22,
            Text_Gcode_Preview_Color = 23,
            Background_Gcode_Preview_Color = 24,
            Edit_Color = 25,
            Edit_Background_Color = 26,
            Text_Instructions_Color = 27,
            Text_Message_History_Color = 28,
            Background_Message_History_Color = 29,
            G_Code_Background_Color = 30,
            Text_Active_Gcode_Color = 31,
            Text_Inactive_Gcode_Color = 32,
            Text_Table_Odd_Row_Color = 33,
            Text_Table_Even_Row_Color = 34,
            Text_Intercon_Header_Color = 35,
            Text_Intercon_Emphasis_Color = 36,

            /// <summary>
            /// Values 37 through 41 form the "Menu" group in CreateDefaults.
            /// </summary>
            Menu_Uneditable_Color = 37,
            Event_Highlight_Back_Color = 38,
            Event_Highlight_Text_Color = 39,
            Menu_Item_Indication_Color = 40,
            Menu_Item_Indication_Background_Color = 41,

            Tool_Text_Color = 42,
            Tool_Background_Color = 43,
            Tool_Secondary_Background_Color = 44,
            Tool_Unused_Text_Color = 45,
            Tool_Unused_Background_Color = 46,

            Picture_Color = 47,
            Picture_Warning_Text_Color = 48,
            Picture_Background_Color = 49,

            /// <summary>
            /// Values 50 through 63 form the "Graph" group. Graph_Outline_Color, number 52, is
            /// shown to users as "Graph Material Size Color", so the enum name and the display name
            /// do not match one-to-one here.
            /// </summary>
            Graph_Rapid_Color = 50,
            Graph_Feed_Color = 51,
            Graph_Outline_Color = 52,
            Graph_Search_Color = 53,
            Graph_Background_Color = 54,
            Graph_Indicator_Color = 55,
            Graph_Rotary_Indicator_Color = 56,
            RTG_Tool_Color = 57,
            RTG_Tool_Outline_Color = 58,
            Pan_Crosshair_Color = 59,
            Origin_Crosshair_Color = 60,
            Travel_Limits_Color = 61,
            BP_Tool_Color = 62,
            Work_Envelope_Color = 63,

            /// <summary>
            /// These three values form the "Plasma" group, and "plasma" appears in each of their
            /// display names, so Search("plasma") returns exactly these three entries.
            /// </summary>
            Plasma_Pickup_Point_Color = 64,
            Plasma_Jog_Off_Point_Color = 65,
            Plasma_Interrupt_Point_Color = 66,

            Message_Text_Color = 67,
            Message_Background_Color = 68,

            Radial_Sector_Foreground_Color = 69,
            Radial_Sector_Background_Color = 70,
            Radial_Sector_Fill_Color = 71,
            Radial_Sector_Dash_Color = 72,
            Radial_Sector_Probe_Color = 73,

            Status_Background_Color = 74,
            Status_Font_Color = 75,
            Status_Outline_Color = 76,

            Load_Meter_OK_Color = 77,
            Load_Meter_Warning_Color = 78,
            Load_Meter_Background_Color = 79,
            Load_Meter_Outline_Color = 80,
            Load_Meter_Stop_Color = 81,

            Math_Help_Background_Color = 82,
            Math_Help_Foreground_Color = 83,
            Math_Help_Deemphasis_Color = 84,
            Math_Help_Label_Color = 85,
            Math_Help_Solution_Color = 86,
            Math_Help_Point_Color = 87,
            Math_Help_Calc_Background_Color = 88,
            Math_Help_Calc_Window_Color = 89,
            Math_Help_Calc_Outline_Color = 90,
            Math_Help_Calc_Key_Outline_Color = 91,
            Math_Help_Calc_Key_Background_Color = 92,
            Math_Help_Calc_Key_Foreground_Color = 93,

            /// <summary>
            /// These four values form the "F-Keys" group. Their XML element names in CreateDefaults
            /// are all lowercase, unlike most others, so an exact-match lookup through
            /// GetHexFromXML must use that casing.
            /// </summary>
            F_Key_Text_Color = 94,
            F_Key_Subtext_Color = 95,
            F_Key_Background_Color = 96,
            F_Key_Outline_Color = 97,

            DXF_Unselected_Color = 98,
            DXF_Selected_Color = 99,
            DXF_Highlight_Color = 100,
            DXF_Zero_Ref_Color =101,

            Hyperlink_Visited_Color = 102,
            Hyperlink_Not_Visited_Color = 103,
            Hyperlink_Hover_Color = 104,

            Toggle_Text_Color = 105,
            Toggle_On_Background_Color = 106,
            Toggle_Off_Background_Color = 107,

            /// <summary>
            /// Values 108 through 145 alternate background then font for each message number range,
            /// so for any range the background value is even and the font value is the next odd
            /// number. For example, Background_100s_Color is 108 and Font_100s_Color is 109. All of
            /// these entries share the group name "Message Colors by Range".
            /// </summary>
            Background_100s_Color = 108,
            Font_100s_Color = 109,
            Background_200s_Color = 110,
            Font_200s_Color = 111,
            Background_300s_Color = 112,
            Font_300s_Color = 113,
            Background_400s_Color = 114,
            Font_400s_Color = 115,
            Background_500s_Color = 116,
            Font_500s_Color = 117,
            Background_600s_Color = 118,
            Font_600s_Color = 119,
            Background_700s_Color = 120,
            Font_700s_Color = 121,
            Background_800s_Color = 122,
            Font_800s_Color = 123,
            Background_900s_Color = 124,
            Font_900s_Color = 125,
            Background_1000s_Color = 126,
            Font_1000s_Color = 127,
            Background_1100s_Color = 128,
            Font_1100s_Color = 129,
            Background_2000s_Color = 130,
            Font_2000s_Color = 131,
            Background_3000s_Color = 132,
            Font_3000s_Color = 133,
            Background_4000s_Color = 134,
            Font_4000s_Color = 135,
            Background_5000s_Color = 136,
            Font_5000s_Color = 137,
            Background_6000s_Color = 138,
            Font_6000s_Color = 139,
            Background_7000s_Color = 140,
            Font_7000s_Color = 141,
            Background_8000s_Color = 142,
            Font_8000s_Color = 143,
            Background_9000s_Color = 144,
            Font_9000s_Color = 145,

            /// <summary>
            /// Values 146 through 171 form the "Lathe Tool" group. Their display names carry no
            /// group prefix, so "Background Color" appears both here and in "General". Display
            /// names are therefore not unique, and Search on such a name returns more than one
            /// entry.
            /// </summary>
            LatToo_Default_Line_Color = 146,
            LatToo_Default_Text_Color = 147,
            LatToo_Default_Text_Outline_Color = 148,
            LatToo_Background_Color = 149,
            LatToo_Foreground_Color = 150,
            LatToo_X_Offset_Line_Color =151,
            LatToo_X_Col_Offset_Line_Color =152,
            LatToo_X_Offset_Text_Color = 153,
            LatToo_X_Offset_Text_Outline_Color = 154,
            LatToo_Z_Offset_Line_Color = 155,
            LatToo_Z_Col_Offset_Line_Color = 156,
            LatToo_Z_Offset_Text_Color = 157,
            LatToo_Z_Offset_Text_Outline_Color = 158,
            LatToo_Tool_Num_Text_Color = 159,
            LatToo_Tool_Num_Text_Outline_Color = 160,
            LatToo_Tool_Line_Color = 161,
            /// <summary>
            /// The display names for these two values are "Tool Head Color" and "Tool Body Color",
            /// and their XML element names are "lattooToolHeadColor" and "lattooToolBodyColor".
            /// </summary>
            LatToo_M2014_Tool_Head_Color = 162,
            LatToo_M2015_Tool_Body_Color = 163,
            LatToo_Vector_On_Value_Circle_Color = 164,
            LatToo_Vector_Off_Value_Output_Label_Color = 165,
            LatToo_Vector_On_Value_Output_Label_Color = 166,
            LatToo_Vector_Invalid_Output_Label_Color = 167,
            LatToo_Vector_Off_Value_Arrow_Color = 168,
            LatToo_Vector_On_Value_Arrow_Color = 169,
            LatToo_Vector_Invalid_Color = 170,
            LatToo_Middle_Dot_Color = 171,

            /// <summary>
            /// This is the highest value, so valid indexes run from 0 to 172 and both lists hold
            /// 173 entries. An int above 172 passed to GetXMLElementNameAt, or an enum value cast
            /// from such an int, falls outside the lists.
            /// </summary>
            Catch_All_Color = 172,
        }

        /// <summary>
        /// This list is read only by GetDefaultAt and GetXMLElementNameAt. It is built by its own
        /// CreateDefaults call, so its entries stay at their table values even when Colors is
        /// edited. The field is readonly, so the list itself cannot be swapped after construction,
        /// though its contents are still mutable inside this class.
        /// </summary>
        private readonly List<CustomColor> defaultColors;
        /// <summary>
        /// This is the working list whose entries a caller may change, and GetHexFromXML and Search
        /// both read it. The setter is private, so outside code can modify the list's contents but
        /// cannot replace the list object. Each constructor fills it with a fresh table, in the
        /// same index order as ColorIndex.
        /// </summary>
        public List<CustomColor> Colors { get; private set; }
        /// <summary>
        /// This stays an empty string when the parameterless constructor is used, and only the
        /// second constructor or a later assignment sets it.
        /// </summary>
        public string DisplayName { get; set; } = string.Empty;
        /// <summary>
        /// Search clears and refills whatever list this property holds at the time of the call.
        /// Because the setter is public, a caller who assigns their own list will have its previous
        /// contents removed on the next Search.
        /// </summary>
        public List<CustomColor> SearchColors { get; set; } = new List<CustomColor>();

        public CustomColorList()
        {
            // Colors and defaultColors are built separately, so a change made to an entry through
            // Colors does not alter what GetDefaultAt and GetXMLElementNameAt return.
            Colors = CreateDefaults();
            defaultColors = CreateDefaults();
        }

        public CustomColorList(string displayName)
        {
            // The name is stored exactly as given, with no check for null or empty. The two lists
            // are then built exactly as in the parameterless constructor.
            DisplayName = displayName;
            Colors = CreateDefaults();
            defaultColors = CreateDefaults();
        }

        /// <summary>
        /// This builds one entry from a table row. The brush comes from parsing "#" plus the hex
        /// string, so a six-digit code such as "000080" becomes an opaque color with red 0, green
        /// 0, blue 128 and alpha 255. The text that does not parse as a color makes the converter
        /// throw, which would abort the constructor. HexCode keeps the string without the "#", and
        /// IndexNumber stores the enum value as an int, so for a table row it equals the entry's
        /// position in the list.
        /// </summary>
        private CustomColor CC(string name, string hex, string xml, ColorIndex idx, string group) => new CustomColor
        {
            Name = name,
            Color = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#" + hex)),
            HexCode = hex,
            XmlElementName = xml,
            IndexNumber = (int)idx,
            GroupName = group
        };

        /// <summary>
        /// Each call builds a new list with new entries, which is why the constructors can call it
        /// twice to get two independent lists. The rows must stay in ColorIndex order, because the
        /// index lookups rely on the list position matching the enum value. The group name passed
        /// last in each row is the only thing that groups entries. The enum's blank lines play no
        /// part in it.
        /// </summary>
        private List<CustomColor> CreateDefaults() => new List<CustomColor>
        {
            CC("Warning Speed Color", "e67300", "warnSpeedColor", ColorIndex.Warning_Speed_Color, "General"),
            CC("Background Color", "000080", "backgroundColor", ColorIndex.Background_Color, "General"),
            CC("VCP Background Color", "a6a5a5", "vcpBackgroundColor", ColorIndex.VCP_Background_Color, "General"),
            CC("Rapid Feed Linked Highlight Color", "0b71aa", "rapidFeedLinkedHighlightColor", ColorIndex.Rapid_Feed_Linked_Highlight_Color, "General"),

            CC("DRO Color", "ffffff", "DROColor", ColorIndex.DRO_Color, "DRO"),
            CC("Mini DRO Color", "ffffff", "miniDROColor", ColorIndex.Mini_DRO_Color, "DRO"),

            CC("Title Color", "fff700", "textTitleColor", ColorIndex.Text_Title_Color, "Text"),
            CC("WCS Color", "fff700", "textWcsColor", ColorIndex.Text_WCS_Color, "Text"),
            CC("Dialog Field Label Color", "fff700", "infoTextHeaderColor", ColorIndex.Informational_Text_Header_Color, "Text"),
            CC("Dialog Prompt Color", "fff700", "infoTextHeaderColor2", ColorIndex.Informational_Text_Header_Color_2, "Text"),
            CC("Informational Text Color", "fff700", "infoTextColor", ColorIndex.Informational_Text_Color, "Text"),
            CC("Secondary Informational Text Color", "ffffff", "secondInfoTextColor", ColorIndex.Secondary_Informational_Text_Color, "Text"),
            CC("Info Warning Text Color", "ffffff", "infoWarningTextColor", ColorIndex.Info_Warning_Text_Color, "Text"),
            CC("Highlighted Info Warning Text Color", "ffffff", "textHighlightedInfoWarningColor", ColorIndex.Text_Highlighted_Info_Warning_Color, "Text"),
            CC("Info Warning Highlight Color", "ff0000", "infoWarningHighlightColor", ColorIndex.Info_Warning_Highlight_Color, "Text"),
            CC("Info Favorable Highlight Color", "00ff00", "infoFavorableHighlightColor", ColorIndex.Info_Favorable_Highlight_Color, "Text"),

            CC("Running G-Code Text History Color", "ffffff", "textGcodeDispPastColor", ColorIndex.Text_Gcode_Disp_Past_Color, "Text"),
            CC("Running G-Code Text History Background Color", "000080", "backgroundGcodeDispPastColor", ColorIndex.Background_Gcode_Disp_Past_Color, "Text"),
            CC("Running G-Code Current Block Color", "fff700", "textGcodeDispPresentColor", ColorIndex.Text_Gcode_Disp_Present_Color, "Text"),
            CC("Running G-Code Current Block Background Color", "000080", "backgroundGcodeDispPresentColor", ColorIndex.Background_Gcode_Disp_Present_Color, "Text"),
            CC("Running G-Code Current Block Outline Color", "ffffff", "outlineGcodeDispPresentColor", ColorIndex.Outline_Gcode_Disp_Present_Color, "Text"),
            CC("Running G-Code Upcoming Color", "fff700", "textGcodeDispFutureColor", ColorIndex.Text_Gcode_Disp_Future_Color, "Text"),
            CC("Running G-Code Upcoming Background Color", "000080", "backgroundGcodeDispFutureColor", ColorIndex.Background_Gcode_Disp_Future_Color, "Text"),
            CC("G-Code Preview Color", "fff700", "textGcodePreviewColor", ColorIndex.Text_Gcode_Preview_Color, "Text"),
            CC("G-Code Preview Background Color", "000080", "backgroundGcodePreviewColor", ColorIndex.Background_Gcode_Preview_Color, "Text"),
            CC("Dialog Color", "ffffff", "editColor", ColorIndex.Edit_Color, "Text"),
            CC("Dialog Background Color", "000080", "editBackgroundColor", ColorIndex.Edit_Background_Color, "Text"),
            CC("Instructions Color", "fff700", "textInstructionsColor", ColorIndex.Text_Instructions_Color, "Text"),
            CC("Message History Font Color", "fff700", "textMessageHistoryColor", ColorIndex.Text_Message_History_Color, "Text"),
            CC("Message History Background Color", "000080", "backgroundMessageHistoryColor", ColorIndex.Background_Message_History_Color, "Text"),
            CC("Active G-Code Highlight Color", "007600", "gcodeBackground", ColorIndex.G_Code_Background_Color, "Text"),
            CC("Active G-Code Text Color", "ffffff", "textActiveGcodeColor", ColorIndex.Text_Active_Gcode_Color, "Text"),
            CC("Not Active G-Code Text Color", "7f7f7f", "textInactiveGcodeColor", ColorIndex.Text_Inactive_Gcode_Color, "Text"),
            CC("Table Text Alternating Odd Row", "fff700", "textTableOddRowColor", ColorIndex.Text_Table_Odd_Row_Color, "Text"),
            CC("Table Text Alternating Even Row", "fff700", "textTableEvenRowColor", ColorIndex.Text_Table_Even_Row_Color, "Text"),
            CC("Intercon Text Header Color", "fff700", "textInterconHeaderColor", ColorIndex.Text_Intercon_Header_Color, "Text"),
            CC("Intercon Text Emphasis Color", "ff0000", "textInterconEmphasisColor", ColorIndex.Text_Intercon_Emphasis_Color, "Text"),

            CC("Menu Uneditable Color", "7f7f7f", "menuUneditableColor", ColorIndex.Menu_Uneditable_Color, "Menu"),
            CC("Event Highlight Back Color", "0f0f0f", "eventHighlightBackColor", ColorIndex.Event_Highlight_Back_Color, "Menu"),
            CC("Event Highlight Text Color", "ffffff", "eventHighlightTextColor", ColorIndex.Event_Highlight_Text_Color, "Menu"),
            CC("Menu Item Indication Color", "000000", "menuItemIndicationColor", ColorIndex.Menu_Item_Indication_Color, "Menu"),
            CC("Menu Item Indication Background Color", "00ff00", "menuItemIndicationBackgroundColor", ColorIndex.Menu_Item_Indication_Background_Color, "Menu"),

            CC("Tool Text Color", "000080", "toolTextColor", ColorIndex.Tool_Text_Color, "Tool"),
            CC("Tool Background Color", "ffff00", "toolBackgroundColor", ColorIndex.Tool_Background_Color, "Tool"),
            CC("Tool Secondary Background Color", "ffffff", "toolSecondaryBackgroundColor", ColorIndex.Tool_Secondary_Background_Color, "Tool"),
            CC("Tool Unused Text Color", "808080", "toolUnusedTextColor", ColorIndex.Tool_Unused_Text_Color, "Tool"),
            CC("Tool Unused Background Color", "000080", "toolUnusedBackgroundColor", ColorIndex.Tool_Unused_Background_Color, "Tool"),

            CC("Picture Color", "000000", "pictureColor", ColorIndex.Picture_Color, "Picture"),
            CC("Picture Warning Text Color", "ff0000", "pictureWarningTextColor", ColorIndex.Picture_Warning_Text_Color, "Picture"),
            CC("Picture Background Color", "ffffff", "pictureBackgroundColor", ColorIndex.Picture_Background_Color, "Picture"),

            CC("Graph Rapid Color", "ff0000", "graphRapidColor", ColorIndex.Graph_Rapid_Color, "Graph"),
            CC("Graph Feed Color", "fff700", "graphFeedColor", ColorIndex.Graph_Feed_Color, "Graph"),
            CC("Graph Material Size Color", "a8a8a8", "graphOutlineColor", ColorIndex.Graph_Outline_Color, "Graph"),
            CC("Graph Search/Tool Check Completed Moves Color", "2bc8c8", "graphSearchColor", ColorIndex.Graph_Search_Color, "Graph"),
            CC("Graph Background Color", "000000", "graphBackgroundColor", ColorIndex.Graph_Background_Color, "Graph"),
            CC("RTG Graph DRO/Info Text Color", "ffffff", "graphIndicatorColor", ColorIndex.Graph_Indicator_Color, "Graph"),
            CC("Graph Rotary Indicator Color", "ffffff", "graphRotaryIndicatorColor", ColorIndex.Graph_Rotary_Indicator_Color, "Graph"),
            CC("RTG Tool Color", "ffffff", "rtgToolColor", ColorIndex.RTG_Tool_Color, "Graph"),
            CC("RTG Tool Outline Color", "7f7f7f", "rtgToolOutlineColor", ColorIndex.RTG_Tool_Outline_Color, "Graph"),
            CC("Pan Crosshair Color", "ffffff", "panCrosshairColor", ColorIndex.Pan_Crosshair_Color, "Graph"),
            CC("Graph Part WCS Origin Color", "ffffff", "originCrosshairColor", ColorIndex.Origin_Crosshair_Color, "Graph"),
            CC("Graph Machine Software Travel Limit Color", "ff00ff", "travelLimitsColor", ColorIndex.Travel_Limits_Color, "Graph"),
            CC("Graph Spindle Loc. and Tool Indicator Color", "00ff00", "bpToolColor", ColorIndex.BP_Tool_Color, "Graph"),
            CC("Graph Work Envelope Color", "ffff00", "workEnvelopeColor", ColorIndex.Work_Envelope_Color, "Graph"),

            CC("Pickup Point Color (Plasma)", "1cc5f9", "plasmaPickupPointColor", ColorIndex.Plasma_Pickup_Point_Color, "Plasma"),
            CC("Jog Off Point Color (Plasma)", "fc0000", "plasmaJogOffPointColor", ColorIndex.Plasma_Jog_Off_Point_Color, "Plasma"),
            CC("Interrupt Point Color (Plasma)", "ff12ea", "plasmaInterruptPointColor", ColorIndex.Plasma_Interrupt_Point_Color, "Plasma"),

            CC("Message Text Color", "fff700", "messageTextColor", ColorIndex.Message_Text_Color, "Message"),
            CC("Message Background Color", "0f0f0f", "messageBackgroundColor", ColorIndex.Message_Background_Color, "Message"),

            CC("Radial Sector Foreground Color", "ffffff", "radialSectorFGColor", ColorIndex.Radial_Sector_Foreground_Color, "Radial Sector"),
            CC("Radial Sector Background Color", "000000", "radialSectorBGColor", ColorIndex.Radial_Sector_Background_Color, "Radial Sector"),
            CC("Radial Sector Fill Color", "7f7f7f", "radialSectorFillColor", ColorIndex.Radial_Sector_Fill_Color, "Radial Sector"),
            CC("Radial Sector Dash Color", "d00000", "radialSectorDashColor", ColorIndex.Radial_Sector_Dash_Color, "Radial Sector"),
            CC("Radial Sector Probe Color", "dd00ff", "radialSectorProbeColor", ColorIndex.Radial_Sector_Probe_Color, "Radial Sector"),

            CC("Status Background Color", "000080", "statusBGNDColor", ColorIndex.Status_Background_Color, "Status"),
            CC("Status Font Color", "fff700", "statusFontColor", ColorIndex.Status_Font_Color, "Status"),
            CC("Status Outline Color", "ffffff", "statusOutlineColor", ColorIndex.Status_Outline_Color, "Status"),

            CC("Load Meter OK Color", "00ff00", "loadMeterOKColor", ColorIndex.Load_Meter_OK_Color, "Load Meter"),
            CC("Load Meter Warning Color", "fff700", "loadMeterWarnColor", ColorIndex.Load_Meter_Warning_Color, "Load Meter"),
            CC("Load Meter Background Color", "000080", "loadMeterBackgroundColor", ColorIndex.Load_Meter_Background_Color, "Load Meter"),
            CC("Load Meter Outline Color", "ffffff", "loadMeterOutlineColor", ColorIndex.Load_Meter_Outline_Color, "Load Meter"),
            CC("Load Meter Stop Color", "ff0000", "loadMeterStopColor", ColorIndex.Load_Meter_Stop_Color, "Load Meter"),

            CC("Math Help Background Color", "ffffff", "mathHelpBackgroundColor", ColorIndex.Math_Help_Background_Color, "Math Help"),
            CC("Math Help Foreground Color", "000000", "mathHelpForegroundColor", ColorIndex.Math_Help_Foreground_Color, "Math Help"),
            CC("Math Help Deemphasis Color", "7f7f7f", "mathHelpDeemphasisColor", ColorIndex.Math_Help_Deemphasis_Color, "Math Help"),
            CC("Math Help Label Color", "000000", "mathHelpLabelColor", ColorIndex.Math_Help_Label_Color, "Math Help"),
            CC("Math Help Solution Color", "007600", "mathHelpSolutionColor", ColorIndex.Math_Help_Solution_Color, "Math Help"),
            CC("Math Help Point Color", "d00000", "mathHelpPointColor", ColorIndex.Math_Help_Point_Color, "Math Help"),
            CC("Math Help Calc Background Color", "7f7f7f", "mathHelpCalcBackgroundColor", ColorIndex.Math_Help_Calc_Background_Color, "Math Help"),
            CC("Math Help Calc Window Color", "2bc8c8", "mathHelpCalcWindowColor", ColorIndex.Math_Help_Calc_Window_Color, "Math Help"),
            CC("Math Help Calc Outline Color", "0f0f0f", "mathHelpCalcOutlineColor", ColorIndex.Math_Help_Calc_Outline_Color, "Math Help"),
            CC("Math Help Calc Key Outline Color", "0f0f0f", "mathHelpCalcKeyOutlineColor", ColorIndex.Math_Help_Calc_Key_Outline_Color, "Math Help"),
            CC("Math Help Calc Key Background Color", "ffffff", "mathHelpCalcKeyBackgroundColor", ColorIndex.Math_Help_Calc_Key_Background_Color, "Math Help"),
            CC("Math Help Calc Key Foreground Color", "000000", "mathHelpCalcKeyForegroundColor", ColorIndex.Math_Help_Calc_Key_Foreground_Color, "Math Help"),

            CC("F-Key Text Color", "fff700", "fkeybuttontextcolor", ColorIndex.F_Key_Text_Color, "F-Keys"),
            CC("F-Key Subtext Color", "ffffff", "fkeybuttonsubtextcolor", ColorIndex.F_Key_Subtext_Color, "F-Keys"),
            CC("F-Key Background Color", "000080", "fkeybuttonbackgroundcolor", ColorIndex.F_Key_Background_Color, "F-Keys"),
            CC("F-Key Outline Color", "fff700", "fkeybuttonoutlinecolor", ColorIndex.F_Key_Outline_Color, "F-Keys"),

            CC("DXF Unselected Color", "7f7f7f", "dxfUnselectedColor", ColorIndex.DXF_Unselected_Color, "DXF"),
            CC("DXF Selected Color", "d00000", "dxfSelectedColor", ColorIndex.DXF_Selected_Color, "DXF"),
            CC("DXF Highlight Color", "ff0000", "dxfHighlightColor", ColorIndex.DXF_Highlight_Color, "DXF"),
            CC("DXF Zero Reference Color", "00ff00", "dxfZeroRefColor", ColorIndex.DXF_Zero_Ref_Color, "DXF"),

            CC("Hyperlink Visited Color", "800080", "hyperlinkVisitedColor", ColorIndex.Hyperlink_Visited_Color, "Hyperlinks"),
            CC("Hyperlink Not Visited Color", "0000ff", "hyperlinkNotVisitedColor", ColorIndex.Hyperlink_Not_Visited_Color, "Hyperlinks"),
            CC("Hyperlink Hover Color", "ff0000", "hyperlinkHoverColor", ColorIndex.Hyperlink_Hover_Color, "Hyperlinks"),

            CC("Toggle Text Color", "ffffff", "toggleTextColor", ColorIndex.Toggle_Text_Color, "Toggles"),
            CC("Toggle On Background Color", "007600", "toggleOnBackgroundColor", ColorIndex.Toggle_On_Background_Color, "Toggles"),
            CC("Toggle Off Background Color", "d00000", "toggleOffBackgroundColor", ColorIndex.Toggle_Off_Background_Color, "Toggles"),

            CC("100s Message Background Color", "000080", "background100sColor", ColorIndex.Background_100s_Color, "Message Colors by Range"),
            CC("100s Message Font Color", "fff700", "font100sColor", ColorIndex.Font_100s_Color, "Message Colors by Range"),
            CC("200s Message Background Color", "000080", "background200sColor", ColorIndex.Background_200s_Color, "Message Colors by Range"),
            CC("200s Message Font Color", "fff700", "font200sColor", ColorIndex.Font_200s_Color, "Message Colors by Range"),
            CC("300s Message Background Color", "000080", "background300sColor", ColorIndex.Background_300s_Color, "Message Colors by Range"),
            CC("300s Message Font Color", "fff700", "font300sColor", ColorIndex.Font_300s_Color, "Message Colors by Range"),
            CC("400s Message Background Color", "000080", "background400sColor", ColorIndex.Background_400s_Color, "Message Colors by Range"),
            CC("400s Message Font Color", "fff700", "font400sColor", ColorIndex.Font_400s_Color, "Message Colors by Range"),
            CC("500s Message Background Color", "000080", "background500sColor", ColorIndex.Background_500s_Color, "Message Colors by Range"),
            CC("500s Message Font Color", "fff700", "font500sColor", ColorIndex.Font_500s_Color, "Message Colors by Range"),
            CC("600s Message Background Color", "000080", "background600sColor", ColorIndex.Background_600s_Color, "Message Colors by Range"),
            CC("600s Message Font Color", "fff700", "font600sColor", ColorIndex.Font_600s_Color, "Message Colors by Range"),
            CC("700s Message Background Color", "000080", "background700sColor", ColorIndex.Background_700s_Color, "Message Colors by Range"),
            CC("700s Message Font Color", "fff700", "font700sColor", ColorIndex.Font_700s_Color, "Message Colors by Range"),
            CC("800s Message Background Color", "000080", "background800sColor", ColorIndex.Background_800s_Color, "Message Colors by Range"),
            CC("800s Message Font Color", "fff700", "font800sColor", ColorIndex.Font_800s_Color, "Message Colors by Range"),
            CC("900s Message Background Color", "000080", "background900sColor", ColorIndex.Background_900s_Color, "Message Colors by Range"),
            CC("900s Message Font Color", "fff700", "font900sColor", ColorIndex.Font_900s_Color, "Message Colors by Range"),
            CC("1000s Message Background Color", "000080", "background1000sColor", ColorIndex.Background_1000s_Color, "Message Colors by Range"),
            CC("1000s Message Font Color", "fff700", "font1000sColor", ColorIndex.Font_1000s_Color, "Message Colors by Range"),
            CC("1100s Message Background Color", "000080", "background1100sColor", ColorIndex.Background_1100s_Color, "Message Colors by Range"),
            CC("1100s Message Font Color", "fff700", "font1100sColor", ColorIndex.Font_1100s_Color, "Message Colors by Range"),
            CC("2000s Message Background Color", "000080", "background2000sColor", ColorIndex.Background_2000s_Color, "Message Colors by Range"),
            CC("2000s Message Font Color", "fff700", "font2000sColor", ColorIndex.Font_2000s_Color, "Message Colors by Range"),
            CC("3000s Message Background Color", "000080", "background3000sColor", ColorIndex.Background_3000s_Color, "Message Colors by Range"),
            CC("3000s Message Font Color", "fff700", "font3000sColor", ColorIndex.Font_3000s_Color, "Message Colors by Range"),
            CC("4000s Message Background Color", "007600", "background4000sColor", ColorIndex.Background_4000s_Color, "Message Colors by Range"),
            CC("4000s Message Font Color", "ffffff", "font4000sColor", ColorIndex.Font_4000s_Color, "Message Colors by Range"),
            CC("5000s Message Background Color", "000080", "background5000sColor", ColorIndex.Background_5000s_Color, "Message Colors by Range"),
            CC("5000s Message Font Color", "fff700", "font5000sColor", ColorIndex.Font_5000s_Color, "Message Colors by Range"),
            CC("6000s Message Background Color", "000080", "background6000sColor", ColorIndex.Background_6000s_Color, "Message Colors by Range"),
            CC("6000s Message Font Color", "fff700", "font6000sColor", ColorIndex.Font_6000s_Color, "Message Colors by Range"),
            CC("7000s Message Background Color", "000080", "background7000sColor", ColorIndex.Background_7000s_Color, "Message Colors by Range"),
            CC("7000s Message Font Color", "ffffff", "font7000sColor", ColorIndex.Font_7000s_Color, "Message Colors by Range"),
            CC("8000s Message Background Color", "fee000", "background8000sColor", ColorIndex.Background_8000s_Color, "Message Colors by Range"),
            CC("8000s Message Font Color", "000000", "font8000sColor", ColorIndex.Font_8000s_Color, "Message Colors by Range"),
            CC("9000s Message Background Color", "d00000", "background9000sColor", ColorIndex.Background_9000s_Color, "Message Colors by Range"),
            CC("9000s Message Font Color", "ffffff", "font9000sColor", ColorIndex.Font_9000s_Color, "Message Colors by Range"),

            CC("Default Line Color", "ffffff", "lattooDefaultLineColor", ColorIndex.LatToo_Default_Line_Color, "Lathe Tool"),
            CC("Default Text Color", "000000", "lattooDefaultTextColor", ColorIndex.LatToo_Default_Text_Color, "Lathe Tool"),
            CC("Default Text Outline Color", "ffffff", "lattooDefaultTextOutlineColor", ColorIndex.LatToo_Default_Text_Outline_Color, "Lathe Tool"),
            CC("Background Color", "ffffff", "lattooBackgroundColor", ColorIndex.LatToo_Background_Color, "Lathe Tool"),
            CC("Foreground Color", "000000", "lattooForegroundColor", ColorIndex.LatToo_Foreground_Color, "Lathe Tool"),
            CC("X Offset Line Color", "ffffff", "lattooXOffsetLineColor", ColorIndex.LatToo_X_Offset_Line_Color, "Lathe Tool"),
            CC("X Column Offset Line Color", "000000", "lattooXColOffsetLineColor", ColorIndex.LatToo_X_Col_Offset_Line_Color, "Lathe Tool"),
            CC("X Offset Text Color", "000000", "lattooXOffsetTextColor", ColorIndex.LatToo_X_Offset_Text_Color, "Lathe Tool"),
            CC("X Offset Text Outline Color", "ffffff", "lattooXOffsetTextOutlineColor", ColorIndex.LatToo_X_Offset_Text_Outline_Color, "Lathe Tool"),
            CC("Z Offset Line Color", "ffffff", "lattooZOffsetLineColor", ColorIndex.LatToo_Z_Offset_Line_Color, "Lathe Tool"),
            CC("Z Column Offset Line Color", "000000", "lattooZColOffsetLineColor", ColorIndex.LatToo_Z_Col_Offset_Line_Color, "Lathe Tool"),
            CC("Z Offset Text Color", "000000", "lattooZOffsetTextColor", ColorIndex.LatToo_Z_Offset_Text_Color, "Lathe Tool"),
            CC("Z Offset Text Outline Color", "ffffff", "lattooZOffsetTextOutlineColor", ColorIndex.LatToo_Z_Offset_Text_Outline_Color, "Lathe Tool"),
            CC("Tool Number Text Color", "000000", "lattooToolNumTextColor", ColorIndex.LatToo_Tool_Num_Text_Color, "Lathe Tool"),
            CC("Tool Number Text Outline Color", "ffffff", "lattooToolNumTextOutlineColor", ColorIndex.LatToo_Tool_Num_Text_Outline_Color, "Lathe Tool"),
            CC("Tool Line Color", "000000", "lattooToolLineColor", ColorIndex.LatToo_Tool_Line_Color, "Lathe Tool"),
            CC("Tool Head Color", "fff700", "lattooToolHeadColor", ColorIndex.LatToo_M2014_Tool_Head_Color, "Lathe Tool"),
            CC("Tool Body Color", "ffffff", "lattooToolBodyColor", ColorIndex.LatToo_M2015_Tool_Body_Color, "Lathe Tool"),
            CC("Vector On Value Circle Color", "7f7f7f", "lattooVectorOnValueCircleColor", ColorIndex.LatToo_Vector_On_Value_Circle_Color, "Lathe Tool"),
            CC("Vector Off Value Output Label Color", "007600", "lattooVectorOffValueOutputLabelColor", ColorIndex.LatToo_Vector_Off_Value_Output_Label_Color, "Lathe Tool"),
            CC("Vector On Value Output Label Color", "000000", "lattooVectorOnValueOutputLabelColor", ColorIndex.LatToo_Vector_On_Value_Output_Label_Color, "Lathe Tool"),
            CC("Vector Invalid Output Label Color", "d00000", "lattooVectorInvalidOutputLabelColor", ColorIndex.LatToo_Vector_Invalid_Output_Label_Color, "Lathe Tool"),
            CC("Vector Off Value Arrow Color", "00ff00", "lattooVectorOffValueArrowColor", ColorIndex.LatToo_Vector_Off_Value_Arrow_Color, "Lathe Tool"),
            CC("Vector On Value Arrow Color", "000000", "lattooVectorOnValueArrowColor", ColorIndex.LatToo_Vector_On_Value_Arrow_Color, "Lathe Tool"),
            CC("Vector Invalid Color", "ff0000", "lattooVectorInvalidColor", ColorIndex.LatToo_Vector_Invalid_Color, "Lathe Tool"),
            CC("Middle Dot Color", "000000", "lattooMiddleDotColor", ColorIndex.LatToo_Middle_Dot_Color, "Lathe Tool"),

            CC("Catch All Color", "fff700", "catchAllColor", ColorIndex.Catch_All_Color, "Misc.")
        };

        /// <summary>
        /// The enum is cast to int and used as a list index, so GetDefaultAt(ColorIndex.DRO_Color)
        /// reads position 4 and returns the "DRO Color" entry with hex "ffffff". It reads the
        /// default list, so edits made through Colors are not seen. An enum value outside 0 to 172,
        /// which a cast from int can produce, makes the list indexer throw
        /// ArgumentOutOfRangeException.
        /// </summary>
        public CustomColor GetDefaultAt(ColorIndex index) => defaultColors[(int)index];

        /// <summary>
        /// This takes a raw int, so no enum value is needed. Any value outside 0 to 172 throws
        /// ArgumentOutOfRangeException. The name always comes from the default list, not from
        /// Colors.
        /// </summary>
        public string GetXMLElementNameAt(int index) => defaultColors[index].XmlElementName;

        /// <summary>
        /// This finds the current hex code for an XML element name by scanning Colors, not the
        /// defaults, so it reflects any change made through Colors. It returns the code without a
        /// leading "#". For example, GetHexFromXML("DROColor") returns "ffffff" until that entry is
        /// edited.
        /// </summary>
        public string GetHexFromXML(string xmlNode)
        {
            // This is a linear scan in list order over all 173 entries, and it stops at the first
            // entry whose name matches.
            for (int i = 0; i < Colors.Count; i++)
            {
                // The == operator on strings compares ordinally and is case-sensitive, so
                // "droColor" does not match "DROColor". A null xmlNode matches only an entry whose
                // XmlElementName is null, and no table row has one.
                if (Colors[i].XmlElementName == xmlNode)
                    return Colors[i].HexCode;
            }
            // An empty string means no entry matched. Callers cannot tell this apart from an entry
            // whose HexCode was set to an empty string.
            return "";
        }

        /// <summary>
        /// Find a color by partial name, with results in SearchColors
        /// </summary>
        public void Search(string searchTerm)
        {
            // Clearing first means each call replaces the previous results instead of adding to
            // them. A term that matches nothing therefore leaves SearchColors empty.
            SearchColors.Clear();
            // Lower-casing both sides makes the match case-insensitive, using the current
            // culture's casing rules. A null searchTerm throws here, and SearchColors has already
            // been cleared by then.
            string lower = searchTerm.ToLower();
            // Results keep the list order of Colors, so matches come out sorted by ColorIndex
            // value.
            for (int i = 0; i < Colors.Count; i++)
            {
                // This checks whether the name contains the term anywhere, not whether it starts
                // with it. For example, "dro" matches both "DRO Color" and "Mini DRO Color". An
                // empty term is contained in every string, so Search("") copies all 173 entries
                // into SearchColors.
                if (Colors[i].Name.ToLower().Contains(lower))
                    SearchColors.Add(Colors[i]);
            }
        }
    }
}
