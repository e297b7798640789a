/*
 * Moves Revit assembly types in and out of standalone files. Extract finds a placed instance of
 * the model's system type and copies it into a new project made from the template. It saves that
 * project under a batch-numbered temp folder, writes a preview PNG and renames the file to a
 * ".systemtype" extension. CopyIntoProject reverses this: it copies an instance of the type from
 * the opened file into the receiving document, stamps the type with a revision id, then closes and
 * deletes the file.
 */
using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.ContentCatalog.RevitToolbar.DataModels;
using Autodesk.ContentCatalog.RevitToolbar.Interfaces;
using Autodesk.ContentCatalog.RevitToolbar.Utils;
using Autodesk.ContentCatalog.SelroMex.Util;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Autodesk.ContentCatalog.RevitToolbar.Exporters {
	class AssemblyExporter : SystemTypeExporter {

		public AssemblyExporter(IRevitFactory revitFactory, ISchemaHandler schemaHandler, ITypeProvider typeProvider)
			: base(revitFactory, schemaHandler, typeProvider) {

		}

		/// <summary>
		/// Category is checked for null first, before the other tests.
		/// </summary>
		internal override bool CanExport(IElementType elementType) {
			return elementType.Category != null &&
				   !elementType.IsFamilySymbol &&
				   !elementType.IsICADLinkType &&
				   !elementType.Name.Contains(".dwg") &&
				   elementType.CategoryName == "Assemblies";
		}

		internal override string Extract(IDocument doc, FamilySymbolDataModel model, int batchId, List<IElementId> elementsToCopy = null) {
			// Assembly types are copied through an instance, so the first instance whose type id
			// equals SystemTypeId is used; if none is placed, the result is null.
			var model1 = RevitFactory.NewFilteredElementCollector(doc)
				.OfClass(Utilities.TypeProvider.AssemblyInstance)
				.FirstOrDefault(el => el.GetTypeId().Value == model.SystemTypeId.Value);
			if (model1 == null) {
				return null;
			}

			var name = model.FamilyName + " - " + model.Name;
			name = CategoryMap.CleanFileName(name);
			// For example, family "Asm", type "A1" and batch 7 give TempPath\7\Asm - A1.rvt,
			// provided cleaning leaves the name unchanged.
			var filename = Path.Combine(Utilities.TempPath, batchId.ToString(), name + ".rvt");
			var imageFilename = Path.ChangeExtension(filename, ".png");

			var dir = Path.GetDirectoryName(filename);
			if (dir == null) {
				return null;
			}
			if (!Directory.Exists(dir)) {
				Directory.CreateDirectory(dir);
			}

			// Paths over 260 characters return null, after the directory has already been created.
			if (filename.Length > 260) {
				return null;
			}

			var targetDoc = doc.Application.NewProjectDocument(Utilities.TemplatePath);

			var newTrans = RevitFactory.NewTransaction(targetDoc, "Copy Elements");

			var failPreProc = Utilities.HidePasteDuplicateTypesPreprocessor;
			var failOpt = newTrans.GetFailureHandlingOptions();
			failOpt.SetFailuresPreprocessor(failPreProc);
			newTrans.SetFailureHandlingOptions(failOpt);
			newTrans.Start();

			try {
				var elementIds = new List<long> { model1.Id.Value };
				var copiedIds = ExportUtils.CopyElementToProject(RevitFactory, doc, elementIds, targetDoc);
				// The commit comes before SaveAs so the saved file holds the copied elements.
				newTrans.Commit();
				targetDoc.SaveAs(filename);
				targetDoc.Close(false);

				if (copiedIds == null) {
					return null;
				}

				if (doc.GetElement(model.SystemTypeId) is IElementType systemTypeElement) {
					var systemTypeImage = systemTypeElement.GetPreviewImage(new System.Drawing.Size(100, 100));
					systemTypeImage?.Save(imageFilename, System.Drawing.Imaging.ImageFormat.Png);
				}

				// This turns Asm - A1.rvt into Asm - A1.systemtype. An existing file with that
				// name is deleted first because File.Move fails when the destination exists.
				var outFilename = Path.ChangeExtension(filename, "systemtype");
				if (File.Exists(outFilename)) {
					File.Delete(outFilename);
				}
				File.Move(filename, outFilename);

				return outFilename;
			} catch (Exception) {
				newTrans.RollBack();
				targetDoc.Close(false);
			}

			return null;
		}

		internal override IElementId CopyIntoProject(IElementType elementType, IDocument targetDoc, IDocument doc, string filename, Guid revisionId, string originalElementName, string newTypeName) {
			IElementId elementId = null;
			if (elementType != null) {
				// Here targetDoc is the opened exported file and doc is the receiving project.
				var model1 = RevitFactory.NewFilteredElementCollector(targetDoc)
					.OfClass(Utilities.TypeProvider.AssemblyInstance)
					.FirstOrDefault(el => el.GetTypeId().Value == elementType.Id.Value);
				if (model1 == null) {
					return null;
				}

				var newTrans = RevitFactory.NewTransaction(doc, "Import " + (newTypeName ?? elementType.Name));

				var failPreProc = Utilities.HidePasteDuplicateTypesPreprocessor;
				var failOpt = newTrans.GetFailureHandlingOptions();
				failOpt.SetFailuresPreprocessor(failPreProc);
				newTrans.SetFailureHandlingOptions(failOpt);
				newTrans.Start();

				try {
					// The type is renamed inside the source file so the copy arrives under the new
					// name. A failed rename shows a dialog and rethrows, and the outer catch rolls
					// back the import.
					if (!string.IsNullOrEmpty(newTypeName) && newTypeName != originalElementName) {
						using (var newTransSub = RevitFactory.NewTransaction(targetDoc, "Rename Type")) {
							try {
								var failProc = RevitFactory.NewFailuresProcessor();
								var failOptSub = newTrans.GetFailureHandlingOptions();
								failOptSub.SetFailuresPreprocessor(failProc);
								newTransSub.SetFailureHandlingOptions(failOptSub);

								newTransSub.Start();
								elementType.Name = ElementNameHelper.GetValidElementName(newTypeName);
								newTransSub.Commit();
							} catch (Exception ex) {
								newTransSub.RollBack();
								Helpers.ErrorMessageBoxHelper.ShowDialog(ex.Message, "Rename Error");
								throw;
							}
						}
					}
					elementId = ExportUtils.CopyElementToProject(RevitFactory, targetDoc, new List<long> { model1.Id.Value }, doc)
						.FirstOrDefault();

					if (elementId != null) {
						// The revision id goes on the type of the first copied instance.
						var systemType = doc.GetElement(doc.GetElement(elementId).GetTypeId()) as IElementType;
						SchemaHandler.SetRevisionId(systemType, revisionId);
					}
					newTrans.Commit();
				} catch {
					newTrans.RollBack();
				}
			}

			// This cleanup also runs when elementType is null or the copy failed, but not after
			// the early return for a missing instance.
			targetDoc.Close(false);
			File.Delete(filename);
			Utilities.UIControlledApplication.DismissDialogBoxes(false, Autodesk.ContentCatalog.RevitCommon.Enums.TaskDialogResult.Ok);
			return elementId;
		}
	}
}
