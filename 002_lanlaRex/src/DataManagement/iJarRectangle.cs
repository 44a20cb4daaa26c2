/*
 * Declares a COM-visible rectangle defined by two corner points, which map to LowerLeft and
 * UpperRight XML elements. Width, Height and Area are read-only and marked ignored for XML, so
 * only the two corners are stored.
 */
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using lanlaRex.MyMath;

namespace lanlaRex.DataManagement {
	[ComVisible(true)]
	[XmlRoot(ElementName = "Rectangle")]
	public interface iJarRectangle {

		[XmlElement(ElementName = "LowerLeft")]
		iJarPoint LowerLeft { get; set; }

		[XmlElement(ElementName = "UpperRight")]
		iJarPoint UpperRight { get; set; }

		[XmlIgnore]
		double Width { get; }

		[XmlIgnore]
		double Height { get; }

		[XmlIgnore]
		double Area { get; }

		iJarPoint Get_LowerLeft();

		iJarPoint Get_UpperRight();

		double Get_Width();

		double Get_Height();

		double Get_Area();

		void Set_LowerLeft(iJarPoint value);

		void Set_UpperRight(iJarPoint value);
	}
}
