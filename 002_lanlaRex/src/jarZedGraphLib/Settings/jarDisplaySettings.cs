/*
 * Keeps a named set of chart colours in a Hashtable keyed by the ID constants and converts it to
 * and from tag-list text. ToString writes a NAME tag, then ISDEFAULT and each stored colour, under
 * keys prefixed with the setting name. ToDisplaySettings reads such a tag list back: first it
 * finds every NAME tag, then it looks up each prefixed key for each name found. A colour exists
 * only after it is set or loaded, and the colour getters expect it to be there.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using lanlaRex.FileManagement;

namespace jarZedGraphLib.Settings
{
    internal class jarDisplaySettings : iJarDisplaySettings
    {
        /// <summary>
        /// Each ID is both the Hashtable key and, after the setting name and a dot, the tag name in
        /// the text form, for example "Dark.CURVE.COLOR".
        /// </summary>
        private const string ID_TITLE_FONTCOLOR = "TITLE.FONTCOLOR";
        private const string ID_XAXIS_LABEL_FONTCOLOR = "XAXIS.LABEL.FONTCOLOR";
        private const string ID_YAXIS_LABEL_FONTCOLOR = "YAXIS.LABEL.FONTCOLOR";
        private const string ID_GRAPHPANE_FILLCOLOR = "GRAPHPANE.FILLCOLOR";
        private const string ID_GRAPHPANE_CHART_FILLCOLOR = "GRAPHPANE.CHART.FILLCOLOR";
        private const string ID_XAXIS_MAJORGRIDLINES_COLOR = "XAXIS.MAJORGRIDLINES.COLOR";
        private const string ID_XAXIS_MINORGRIDLINES_COLOR = "XAXIS.MINORGRIDLINES.COLOR";
        private const string ID_YAXIS_MAJORGRIDLINES_COLOR = "YAXIS.MAJORGRIDLINES.COLOR";
        private const string ID_YAXIS_MINORGRIDLINES_COLOR = "YAXIS.MINORGRIDLINES.COLOR";
        private const string ID_LEGEND_FILLCOLOR = "LEGEND.FILLCOLOR";
        private const string ID_LEGEND_FONTCOLOR = "LEGEND.FONTCOLOR";
        private const string ID_CURVE_COLOR = "CURVE.COLOR";
        /// <summary>
        /// NAME is written without a prefix, so one tag list can hold several settings, each
        /// introduced by its own NAME tag.
        /// </summary>
        private const string ID_SETTING_NAME = "NAME";
        private const string ID_ISDEFAULT = "ISDEFAULT";

        /// <summary>
        /// Maps ID strings to boxed Color values; it starts empty and holds only the colours that
        /// were set or loaded.
        /// </summary>
        private Hashtable _colors;          // hashtable for the colors
        private string _settingName;        // name of the settings
        private bool _isDefault;            // indicates if the setting is the default

        // gets the name of the display settings
        public string SettingName 
        {
            get { return _settingName; }
        }

        // indicates if the display settings is default 
        public bool IsDefault
        {
            get { return _isDefault; }
            set { _isDefault = value; }
        }

        // gets or sets the title font color
        public Color Title_FontColor
        {
            // Reading a colour that was never set finds null, and unboxing null to Color throws
            // NullReferenceException, so set or load a colour before reading it.
            get { return (Color)_colors[ID_TITLE_FONTCOLOR]; }
            // The Hashtable indexer adds or replaces the entry, so assigning twice keeps the last
            // value.
            set { _colors[ID_TITLE_FONTCOLOR] = value; }
        }

        // gets or sets the label font color
        public Color XAxisLabel_FontColor
        {
            get { return (Color)_colors[ID_XAXIS_LABEL_FONTCOLOR]; }
            set { _colors[ID_XAXIS_LABEL_FONTCOLOR] = value; }
        }

        // gets or sets the label font color
        public Color YAxisLabel_FontColor
        {
            get { return (Color)_colors[ID_YAXIS_LABEL_FONTCOLOR]; }
            set { _colors[ID_YAXIS_LABEL_FONTCOLOR] = value; }
        }

        // gets or sets the graph pane fill color
        public Color GraphPane_FillColor
        {
            get { return (Color)_colors[ID_GRAPHPANE_FILLCOLOR]; }
            set { _colors[ID_GRAPHPANE_FILLCOLOR] = value; }
        }
        // gets or sets the graph pane chart fill color
        public Color GraphPaneChart_FillColor
        {
            get { return (Color)_colors[ID_GRAPHPANE_CHART_FILLCOLOR]; }
            set { _colors[ID_GRAPHPANE_CHART_FILLCOLOR] = value; }
        }

        // gets or sets the fill color for x axis major grid lines
        public Color XAxis_MajorGridLine_Color
        {
            get { return (Color)_colors[ID_XAXIS_MAJORGRIDLINES_COLOR]; }
            set { _colors[ID_XAXIS_MAJORGRIDLINES_COLOR] = value; }
        }

        // gets or sets the fill color for x axis minor grid lines
        public Color XAxis_MinorGridLine_Color
        {
            get { return (Color)_colors[ID_XAXIS_MINORGRIDLINES_COLOR]; }
            set { _colors[ID_XAXIS_MINORGRIDLINES_COLOR] = value; }
        }

        // gets or sets the fill color for y axis major grid lines
        public Color YAxis_MajorGridLine_Color
        {
            get { return (Color)_colors[ID_YAXIS_MAJORGRIDLINES_COLOR]; }
            set { _colors[ID_YAXIS_MAJORGRIDLINES_COLOR] = value; }
        }

        // gets or sets the fill color for y axis minor grid lines
        public Color YAxis_MinorGridLine_Color
        {
            get { return (Color)_colors[ID_YAXIS_MINORGRIDLINES_COLOR]; }
            set { _colors[ID_YAXIS_MINORGRIDLINES_COLOR] = value; }
        }

        // gets or sets the fill color for legend
        public Color Legend_FillColor
        {
            get { return (Color)_colors[ID_LEGEND_FILLCOLOR]; }
            set { _colors[ID_LEGEND_FILLCOLOR] = value; }
        }
        
        // gets or sets the font color for legend
        public Color Legend_FontColor
        {
            get { return (Color)_colors[ID_LEGEND_FONTCOLOR]; }
            set { _colors[ID_LEGEND_FONTCOLOR] = value; }
        }

        // gets or sets the curve color
        public Color Curve_Color
        {
            get { return (Color)_colors[ID_CURVE_COLOR]; }
            set { _colors[ID_CURVE_COLOR] = value; }
        }

        // constructor -> initialize colors
        public jarDisplaySettings(string name)
        {
            // No colours are filled in here, so every colour getter of a new object fails until
            // values are assigned.
            _colors = new Hashtable();
            _settingName = name;
            _isDefault = false;
        }

        // returns the display settings in a tag list format
        public override string ToString()
        {
            jarTagList tagList = new jarTagList();
            // Hashtable enumeration order is not defined, so the order of colour tags in the
            // output can vary; reading back looks tags up by name and does not depend on it.
            IDictionaryEnumerator itr = _colors.GetEnumerator();

            tagList.Add_Tag(new jarTag(ID_SETTING_NAME, _settingName));
            // IsDefault is written with bool.ToString as "True" or "False", which
            // Convert.ToBoolean reads back.
            tagList.Add_Tag(new jarTag(_settingName + "." + ID_ISDEFAULT, _isDefault.ToString()));

            while (itr.MoveNext())
            {
                // Colours are stored as the signed integer from ToArgb, so opaque red under
                // setting "Dark" is written as "Dark.CURVE.COLOR" with value -65536.
                tagList.Add_Tag(new jarTag(_settingName + "." + itr.Key.ToString(), ((Color)itr.Value).ToArgb().ToString()));
            }

            // jarTagList.ToString joins the tags with "\n" and adds no trailing newline.
            return tagList.ToString();
        }

        // turns a tag list into display settings
        public static List<jarDisplaySettings> ToDisplaySettings(iJarTagList tagList)
        {
            List<jarDisplaySettings> retVal = new List<jarDisplaySettings>();

            // First pass: every NAME tag yields one new settings object, so two NAME tags with the
            // same value give two objects that later read the same prefixed tags.
            for(int i = 0; i < tagList.Count; i++)
            {
                if (tagList[i].Name == ID_SETTING_NAME)
                {
                    retVal.Add(new jarDisplaySettings(tagList[i].Value));
                }
            }

            for (int i = 0; i < retVal.Count; i++)
            {
                // Second pass: each known key is looked up under this setting's prefix. Tags whose
                // key is not one of these IDs are ignored, and a missing tag just leaves that
                // colour absent.
                if (tagList.ExistsTag(retVal[i]._settingName + "." + ID_CURVE_COLOR))
                {
                    // Get_Tag returns the first tag with that name, so a repeated key uses its
                    // first value, and each key is added only once to this object's table.
                    // Convert.ToInt32 throws FormatException for non-numeric text, and FromArgb
                    // turns -65536 back into opaque red.
                    retVal[i]._colors.Add(ID_CURVE_COLOR, Color.FromArgb(Convert.ToInt32(tagList.Get_Tag(retVal[i]._settingName + ".CURVE.COLOR").Value)));
                }

                if (tagList.ExistsTag(retVal[i]._settingName + "." + ID_GRAPHPANE_CHART_FILLCOLOR))
                {
                    retVal[i]._colors.Add(ID_GRAPHPANE_CHART_FILLCOLOR, Color.FromArgb(Convert.ToInt32(tagList.Get_Tag(retVal[i]._settingName + "." + ID_GRAPHPANE_CHART_FILLCOLOR).Value)));
                }

                if (tagList.ExistsTag(retVal[i]._settingName + "." + ID_GRAPHPANE_FILLCOLOR))
                {
                    retVal[i]._colors.Add(ID_GRAPHPANE_FILLCOLOR, Color.FromArgb(Convert.ToInt32(tagList.Get_Tag(retVal[i]._settingName + "." + ID_GRAPHPANE_FILLCOLOR).Value)));
                }

                if (tagList.ExistsTag(retVal[i]._settingName + "." + ID_ISDEFAULT))
                {
                    // Convert.ToBoolean accepts "True" or "False" in any letter case and throws
                    // FormatException for other text; without the tag, the setting stays
                    // non-default.
                    retVal[i]._isDefault = Convert.ToBoolean(tagList.Get_Tag(retVal[i]._settingName + "." + ID_ISDEFAULT).Value);
                }

                if (tagList.ExistsTag(retVal[i]._settingName + "." + ID_LEGEND_FILLCOLOR))
                {
                    retVal[i]._colors.Add(ID_LEGEND_FILLCOLOR, Color.FromArgb(Convert.ToInt32(tagList.Get_Tag(retVal[i]._settingName + "." + ID_LEGEND_FILLCOLOR).Value)));
                }

                if (tagList.ExistsTag(retVal[i]._settingName + "." + ID_LEGEND_FONTCOLOR))
                {
                    retVal[i]._colors.Add(ID_LEGEND_FONTCOLOR, Color.FromArgb(Convert.ToInt32(tagList.Get_Tag(retVal[i]._settingName + "." + ID_LEGEND_FONTCOLOR).Value)));
                }

                if (tagList.ExistsTag(retVal[i]._settingName + "." + ID_TITLE_FONTCOLOR))
                {
                    retVal[i]._colors.Add(ID_TITLE_FONTCOLOR, Color.FromArgb(Convert.ToInt32(tagList.Get_Tag(retVal[i]._settingName + "." + ID_TITLE_FONTCOLOR).Value)));
                }

                if (tagList.ExistsTag(retVal[i]._settingName + "." + ID_XAXIS_LABEL_FONTCOLOR))
                {
                    retVal[i]._colors.Add(ID_XAXIS_LABEL_FONTCOLOR, Color.FromArgb(Convert.ToInt32(tagList.Get_Tag(retVal[i]._settingName + "." + ID_XAXIS_LABEL_FONTCOLOR).Value)));
                }

                if (tagList.ExistsTag(retVal[i]._settingName + "." + ID_XAXIS_MAJORGRIDLINES_COLOR))
                {
                    retVal[i]._colors.Add(ID_XAXIS_MAJORGRIDLINES_COLOR, Color.FromArgb(Convert.ToInt32(tagList.Get_Tag(retVal[i]._settingName + "." + ID_XAXIS_MAJORGRIDLINES_COLOR).Value)));
                }

                if (tagList.ExistsTag(retVal[i]._settingName + "." + ID_XAXIS_MINORGRIDLINES_COLOR))
                {
                    retVal[i]._colors.Add(ID_XAXIS_MINORGRIDLINES_COLOR, Color.FromArgb(Convert.ToInt32(tagList.Get_Tag(retVal[i]._settingName + "." + ID_XAXIS_MINORGRIDLINES_COLOR).Value)));
                }

                if (tagList.ExistsTag(retVal[i]._settingName + "." + ID_YAXIS_LABEL_FONTCOLOR))
                {
                    retVal[i]._colors.Add(ID_YAXIS_LABEL_FONTCOLOR, Color.FromArgb(Convert.ToInt32(tagList.Get_Tag(retVal[i]._settingName + "." + ID_YAXIS_LABEL_FONTCOLOR).Value)));
                }

                if (tagList.ExistsTag(retVal[i]._settingName + "." + ID_YAXIS_MAJORGRIDLINES_COLOR))
                {
                    retVal[i]._colors.Add(ID_YAXIS_MAJORGRIDLINES_COLOR, Color.FromArgb(Convert.ToInt32(tagList.Get_Tag(retVal[i]._settingName + "." + ID_YAXIS_MAJORGRIDLINES_COLOR).Value)));
                }

                if (tagList.ExistsTag(retVal[i]._settingName + "." + ID_YAXIS_MINORGRIDLINES_COLOR))
                {
                    retVal[i]._colors.Add(ID_YAXIS_MINORGRIDLINES_COLOR, Color.FromArgb(Convert.ToInt32(tagList.Get_Tag(retVal[i]._settingName + "." + ID_YAXIS_MINORGRIDLINES_COLOR).Value)));
                }
            }
            
            // Settings come back in the order their NAME tags appear in the list.
            return retVal;
        }
	}
}
