/*
 * Adapts a Revit SplitButton to ISplitButton on top of the pulldown wrapper, recovering the split
 * button by casting the base field.
 */
using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.Revit.UI;

namespace Autodesk.ContentCatalog.Revit
{
	public class SplitButtonWrapper : PulldownButtonWrapper, ISplitButton
	{
		protected SplitButton _splitButton => _pulldownButton as SplitButton;

		public SplitButtonWrapper(SplitButton button)
			: base(button)
		{

		}

		public new PulldownButton WrappedValue
		{
			get { return _splitButton; }
		}

		public IPushButton CurrentButton
		{
			get
			{
				// Builds a fresh PushButtonWrapper on every read, so two reads return different
				// wrapper objects.
				return new PushButtonWrapper(_splitButton.CurrentButton);
			}
			set
			{
				// value must be a PushButtonWrapper, or the cast throws.
				_splitButton.CurrentButton = ((PushButtonWrapper)value).WrappedValue;
			}
		}

		public bool IsSynchronizedWithCurrentItem
		{
			get
			{
				return _splitButton.IsSynchronizedWithCurrentItem;
			}
			set
			{
				_splitButton.IsSynchronizedWithCurrentItem = value;
			}
		}
	}
}
