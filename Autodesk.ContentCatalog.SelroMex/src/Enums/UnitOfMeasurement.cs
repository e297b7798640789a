namespace Autodesk.ContentCatalog.SelroMex.Enums
{
	/// <summary>
	/// The unit of measurement for a Library
	/// </summary>
	public enum UnitOfMeasurement
	{
		/// <summary>
		/// Unit of measurement for Imperial System - Inches/Feet and other measures
		/// </summary>
		Imperial = 1,

		/// <summary>
		/// Unit of measurement for Metric System - Millimeter, Centimeter, Meter and Kilometers
		/// </summary>
		Metric = 2
	}
}
