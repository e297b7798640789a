/*
 * Adapts Revit's alphanumeric revision settings to IAlphanumericRevisionSettings by forwarding
 * each call to the held Revit object. WrappedValue hands that object back to code that calls Revit
 * directly.
 */
using System.Collections.Generic;
using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.Revit.DB;

namespace Autodesk.ContentCatalog.Revit
{
	public class AlphanumericRevisionSettingsWrapper : IAlphanumericRevisionSettings
	{
		/// <summary>
		/// Set only by the constructor. Every member dereferences it, so a null passed in surfaces
		/// as a NullReferenceException on first use, not at construction.
		/// </summary>
		private AlphanumericRevisionSettings _alphanumericRevisionSettings;
		
		public AlphanumericRevisionSettingsWrapper(AlphanumericRevisionSettings alphanumericRevisionSettings)
		{
			_alphanumericRevisionSettings = alphanumericRevisionSettings;
		}
		
		public AlphanumericRevisionSettings WrappedValue
		{
			get { return _alphanumericRevisionSettings; }
		}

		
		#region IAlphanumericRevisionSettings Members

        public IList<string> GetSequence()
        {
            return _alphanumericRevisionSettings.GetSequence();
        }
 
		public void SetSequence(IList<string> sequence)
        {
            _alphanumericRevisionSettings.SetSequence(sequence);
        }
        
		public string Prefix
        {
            get { return _alphanumericRevisionSettings.Prefix; }
            set { _alphanumericRevisionSettings.Prefix = value; }
        }
        
		public string Suffix
        {
            get { return _alphanumericRevisionSettings.Suffix; }
            set { _alphanumericRevisionSettings.Suffix = value; }
        }
        
		#endregion
	}
}
