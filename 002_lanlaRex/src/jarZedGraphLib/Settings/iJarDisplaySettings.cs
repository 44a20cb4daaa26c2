/*
 * Declares an internal named set of chart display colors. It covers the title and axis label
 * fonts, the pane and chart fills, the major and minor grid lines for both axes, the legend fill
 * and font, and the curve. IsDefault is settable, while SettingName is read-only.
 */
using System.Drawing;
using lanlaRex.FileManagement;

namespace jarZedGraphLib.Settings {
	internal interface iJarDisplaySettings {

		string SettingName { get; }

		bool IsDefault { get; set; }

		Color Title_FontColor { get; set; }

		Color XAxisLabel_FontColor { get; set; }

		Color YAxisLabel_FontColor { get; set; }

		Color GraphPane_FillColor { get; set; }

		Color GraphPaneChart_FillColor { get; set; }

		Color XAxis_MajorGridLine_Color { get; set; }

		Color XAxis_MinorGridLine_Color { get; set; }

		Color YAxis_MajorGridLine_Color { get; set; }

		Color YAxis_MinorGridLine_Color { get; set; }

		Color Legend_FillColor { get; set; }

		Color Legend_FontColor { get; set; }

		Color Curve_Color { get; set; }
	}
}
