/*
 * Holds six exposure control values that are set once through the constructor and read back
 * through matching get-only properties, so an instance never changes after construction.
 */
namespace Revit2RaaS
{
	/// <summary>Various settings of the exposure Control.</summary>
	public class ExposureSetting
	{
		private double m_exposureValue;

		private double m_highlights;

		private double m_midtones;

		private double m_shadows;

		private double m_whitepoint;

		private double m_saturation;

		/// <summary>
		/// Stores each argument unchanged, with no validation or clamping, so any double, including
		/// NaN, is accepted.
		/// </summary>
		public ExposureSetting(double exposureValue, double highlights, double midTones, double shadows, double whitePoint, double saturation)
		{
			m_exposureValue = exposureValue;
			m_highlights = highlights;
			m_midtones = midTones;
			m_shadows = shadows;
			m_whitepoint = whitePoint;
			m_saturation = saturation;
		}

		public double ExposureValue => m_exposureValue;

		public double Highlights => m_highlights;

		public double MidTones => m_midtones;

		public double Shadows => m_shadows;

		public double WhitePoint => m_whitepoint;

		public double Saturation => m_saturation;
	}
}
