/*
 * Wraps a Revit UI EditorInteraction and also serves as the factory for new ones through
 * IStaticEditorInteraction. The parameterless constructor makes an instance with no wrapped value,
 * while New creates instances that hold real Revit objects. InteractionType converts between the
 * two enum types by numeric value.
 */
namespace Autodesk.ContentCatalog.Revit
{
    using Autodesk.ContentCatalog.RevitCommon;
    using Autodesk.ContentCatalog.RevitCommon.Enums;

    public class EditorInteractionWrapper : IEditorInteraction, IStaticEditorInteraction
    {
        private readonly Autodesk.Revit.UI.EditorInteraction _editorInteraction;

        /// <summary>
        /// Builds the factory instance with a null wrapped value. It is only meant for calling New,
        /// because reading or setting InteractionType on it would dereference null.
        /// </summary>
        public EditorInteractionWrapper()
            : this((Autodesk.Revit.UI.EditorInteraction)null)
        {

        }

        public EditorInteractionWrapper(Autodesk.Revit.UI.EditorInteraction editorInteraction)
        {
            this._editorInteraction = editorInteraction;
        }

        public Autodesk.Revit.UI.EditorInteraction WrappedValue
        {
            get
            {
                return this._editorInteraction;
            }
        }
       
        public EditorInteractionType InteractionType
        {
            get
            {
                // Reading and writing this both convert by casting, so the two
                // EditorInteractionType enums must keep matching values.
                return (EditorInteractionType)this._editorInteraction.InteractionType;
            }
            set
            {
                this._editorInteraction.InteractionType = (Autodesk.Revit.UI.EditorInteractionType)value;
            }
        }

        public IEditorInteraction New()
        {
            return new EditorInteractionWrapper(new Autodesk.Revit.UI.EditorInteraction());
        }

        public IEditorInteraction New(EditorInteractionType type)
        {
            return new EditorInteractionWrapper(new Autodesk.Revit.UI.EditorInteraction((Autodesk.Revit.UI.EditorInteractionType)type));
        }
    }
}
