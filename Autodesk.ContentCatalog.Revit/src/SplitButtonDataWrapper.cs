/*
 * Adapts a Revit SplitButtonData to ISplitButtonData by reusing the pulldown-data wrapper.
 */
using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.Revit.UI;

namespace Autodesk.ContentCatalog.Revit
{
	public class SplitButtonDataWrapper : PulldownButtonDataWrapper, ISplitButtonData
	{
		/// <summary>
		/// The as-cast yields null if the base field holds anything else; the constructor here only
		/// passes SplitButtonData.
		/// </summary>
		protected SplitButtonData _splitButtonData => _pulldownButtonData as SplitButtonData;

		public SplitButtonDataWrapper(SplitButtonData button)
			: base(button)
		{

		}

		public new PulldownButtonData WrappedValue
		{
			get { return _splitButtonData; }
		}
	}
}
