using Autodesk.ContentCatalog.RevitCommon;
using RVT = Autodesk.Revit.DB;

namespace Autodesk.ContentCatalog.Revit
{
    /// <summary>
    /// Wraps a fill pattern element through the base _element.
    /// </summary>
    public class FillPatternElementWrapper : ElementWrapper, IFillPatternElement
    {
        /// <summary>
        /// The FillPatternElement view of the base element field; reads yield null if the element
        /// is not a FillPatternElement.
        /// </summary>
        protected RVT.FillPatternElement _fillPatternElement
        {
            get
            {
                return _element as RVT.FillPatternElement;
            }
            set
            {
                _element = value;
            }
        }

        public FillPatternElementWrapper(RVT.FillPatternElement fillPatternElement) : base(fillPatternElement)
        {
        }

        /// <summary>
        /// The host returns a copy; edits to it reach the element only through SetFillPattern.
        /// </summary>
        public IFillPattern GetFillPattern()
        {
            return new FillPatternWrapper(_fillPatternElement.GetFillPattern());
        }

        public void SetFillPattern(IFillPattern fillPattern)
        {
            _fillPatternElement.SetFillPattern(((FillPatternWrapper)fillPattern).WrappedValue);
        }
    }
}
