/*
 * Adds 3D-view behaviour to ViewWrapper: saving, restoring and locking the orientation, the
 * section box, the camera target and perspective/isometric toggling, each forwarded to the Revit
 * View3D. The View3D is read from the base _element field by an as-cast, so it is null if _element
 * holds another element type. Interface arguments are unwrapped by casting to the matching wrapper
 * class. Orientations and bounding boxes are wrapped anew on each call.
 */
using Autodesk.ContentCatalog.RevitCommon;

namespace Autodesk.ContentCatalog.Revit
{
    public class View3DWrapper : ViewWrapper, RevitCommon.IView3D
    {
        /// <summary>
        /// Gives a typed view of the shared _element field; setting it also replaces the element
        /// the base class works on.
        /// </summary>
        protected Autodesk.Revit.DB.View3D _view3D
        {
            get => _element as Autodesk.Revit.DB.View3D;
            set => _element = value;
        }

        public View3DWrapper(Autodesk.Revit.DB.View3D view) : base(view)
        {
        }

        public Autodesk.Revit.DB.View3D WrappedValue => _view3D;

        public bool IsPerspective => _view3D.IsPerspective;
        public bool IsLocked => _view3D.IsLocked;

        public bool CanSaveOrientation()
        {
            return _view3D.CanSaveOrientation();
        }

        public IViewOrientation3D GetOrientation()
        {
            return new ViewOrientation3DWrapper(_view3D.GetOrientation());
        }

        public IViewOrientation3D GetSavedOrientation()
        {
            return new ViewOrientation3DWrapper(_view3D.GetSavedOrientation());
        }

        public bool HasBeenLocked()
        {
            return _view3D.HasBeenLocked();
        }

        public void RestoreOrientationAndLock()
        {
            _view3D.RestoreOrientationAndLock();
        }

        public void SaveOrientation()
        {
            _view3D.SaveOrientation();
        }

        public void SaveOrientationAndLock()
        {
            _view3D.SaveOrientationAndLock();
        }

        public void SetOrientation(IViewOrientation3D viewOrientation3D)
        {
            // Only a ViewOrientation3DWrapper is accepted; any other IViewOrientation3D makes the
            // cast null, and the unwrap then throws NullReferenceException.
            _view3D.SetOrientation((viewOrientation3D as ViewOrientation3DWrapper).WrappedValue);
        }

        public void Unlock()
        {
            _view3D.Unlock();
        }

        public bool IsSectionBoxActive
        {
            get { return _view3D.IsSectionBoxActive; }
            set { _view3D.IsSectionBoxActive = value; }
        }

        public IBoundingBoxXYZ GetSectionBox()
        {
            return new BoundingBoxXYZWrapper(_view3D.GetSectionBox());
        }

        public void SetSectionBox(IBoundingBoxXYZ boundingBoxXYZ)
        {
            // The same rule applies here: the box must be a BoundingBoxXYZWrapper.
            _view3D.SetSectionBox((boundingBoxXYZ as BoundingBoxXYZWrapper).WrappedValue);
        }

        public bool CanResetCameraTarget()
        {
            return _view3D.CanResetCameraTarget();
        }

        public bool CanToggleBetweenPerspectiveAndIsometric()
        {
            return _view3D.CanToggleBetweenPerspectiveAndIsometric();
        }


        public void OrientTo(RevitCommon.IXYZ forwardDirection)
        {
            // The direction must be an XYZWrapper for the unwrap to succeed.
            _view3D.OrientTo((forwardDirection as XYZWrapper).WrappedValue);
        }

        public void ResetCameraTarget()
        {
            _view3D.ResetCameraTarget();
        }

        public void ToggleToIsometric()
        {
            _view3D.ToggleToIsometric();
        }

        public void ToggleToPerspective()
        {
            _view3D.ToggleToPerspective();
        }
    }
}
