/*
 * Gathers project analytics from a Revit document into an AnalyticsData object and times each data
 * category. GetAnalyticsDataWithConfig is the entry point. It either calls DoDataCollection
 * directly, or opens a modal ProgressView whose ContentRendered event runs the collection through
 * DataCollectionProgressView_Rendered and leaves the result on the view model. DoDataCollection
 * reads project info, worksets, phases and levels first. It then makes one pass over element types
 * and one over element instances, followed by a four-step post-processing stage. Lookup maps are
 * published on static properties of the Analytics* classes before the instance pass.
 * CollectCategory decides, category by category, whether data is gathered.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Interop;
using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.ContentCatalog.RevitToolbar.DataModels;
using Autodesk.ContentCatalog.RevitToolbar.DataModels.Analytics;
using Autodesk.ContentCatalog.RevitToolbar.Helpers;
using Autodesk.ContentCatalog.RevitToolbar.Interfaces;
using Autodesk.ContentCatalog.RevitToolbar.Utils;
using Autodesk.ContentCatalog.RevitToolbar.ViewModels;
using Autodesk.ContentCatalog.RevitToolbar.Views;
using Autodesk.ContentCatalog.SelroMex.Abstract;
using Autodesk.ContentCatalog.SelroMex.Enums;
using Autodesk.ContentCatalog.SelroMex.ProjectAnalytics;
using Autodesk.ContentCatalog.SelroMex.Util;
using JetBrains.Annotations;
using Ninject;

namespace Autodesk.ContentCatalog.RevitToolbar.Handlers
{
	/// <summary>
	/// Handler that turns a Revit document into analytics records. It works through the
	/// _revitFactory it inherits from BaseHandler, which supplies collectors, filters, element ids
	/// and transmission-data access.
	/// </summary>
	public class AnalyticsHandler : BaseHandler
	{
		#region Constants

		public const string MetaVersion = "1.3";

		#endregion Constants

		#region Member Variables

		/// <summary>
		/// Both services are resolved from the Ninject kernel when each handler instance is
		/// constructed.
		/// </summary>
		private readonly DataCollector _dataCollector = Utilities.Kernel.Get<DataCollector>();
		private readonly IExceptionHandler _exceptionHandler = Utilities.Kernel.Get<IExceptionHandler>();
		/// <summary>
		/// Serializer settings use camelCase names, compact output, no embedded type names and a
		/// custom string converter.
		/// </summary>
		private readonly Newtonsoft.Json.JsonSerializerSettings _serializerSettings = new() { ContractResolver = new JsonCamelCaseResolver(), Formatting = Newtonsoft.Json.Formatting.None, TypeNameHandling = Newtonsoft.Json.TypeNameHandling.None, Converters = [new Autodesk.ContentCatalog.SelroMex.Serialization.StringConverter()] };

		#endregion Member Variables

		#region Properties
		/// <summary>
		/// These properties are static, so their values are shared by every AnalyticsHandler
		/// instance in the process.
		/// </summary>
		public static string AppVersion { get; set; }
		public static string Language { get; set; }
		public static string Product { get; set; }
		public static string SharedParametersFilename { get; set; }
		public static string SubVersionNumber { get; set; }
		public static string VersionName { get; set; }
		public static string VersionNumber { get; set; }

		#endregion Properties

		#region Constructors

		public AnalyticsHandler(IRevitFactory revit) : base(revit)
		{
		}

		#endregion Constructors

		#region Event Handlers

		/// <summary>
		/// Runs once the progress dialog has rendered its content, so the collection happens while
		/// the dialog is visible. The result is stored on the view model, where
		/// GetAnalyticsDataWithConfig reads it after ShowDialog returns. CollectionCompleted sits
		/// in finally, so the view is told about completion on success and on failure alike.
		/// </summary>
		public void DataCollectionProgressView_Rendered(object sender, EventArgs e)
		{
			// The sender is expected to be the ProgressView that raised ContentRendered; the
			// document and settings are taken from its model.
			var view = sender as ProgressView;
			var doc = view.Model.Document;
			try
			{
				view.Model.AnalyticsDataInfo = DoDataCollection(doc, view, view.Model.Config);
			}
			catch (Exception ex)
			{
				_exceptionHandler.LogException(ex);
			}
			finally
			{
				view.CollectionCompleted();
			}
		}

		#endregion Event Handlers

		#region Methods

		/// <summary>
		/// Builds a lookup from config.DataCollectionTypes keyed by category and returns the
		/// CollectData flag of the matching entry. A category with no entry yields false.
		/// ToDictionary throws if two entries share a category, so each category may appear only
		/// once. The lookup is rebuilt on every call.
		/// </summary>
		private bool CollectCategory(DataCollectionCategory category, [CanBeNull] DataCollectionSettings config)
		{
			var types = config.DataCollectionTypes.ToDictionary(x => x.Category, x => x);
			if (types.ContainsKey(category))
			{
				types.TryGetValue(category, out var type);
				return type.CollectData;
			}
			return false;
		}

		/// <summary>
		/// Runs the whole collection and returns an AnalyticsDataInfo. TotalCollectionTime and
		/// DataCollectionRecords are always set. Data is set only when the main body finishes
		/// without an uncaught exception; otherwise the records list is replaced with an empty one.
		/// </summary>
		private AnalyticsDataInfo DoDataCollection(IDocument doc, ProgressView syncProgressView, DataCollectionSettings config)
		{
			var analyticsInfo = new AnalyticsDataInfo();
			var collectionRecords = new List<DataCollectionRecord>();
			var types = config?.DataCollectionTypes.ToDictionary(x => x.Category, x => x);
			// True only when settings exist and list at least one category; the final progress
			// update in the post-processing stage also checks this flag.
			var showProgress = config != null && types.Count > 0;
			var data = new AnalyticsData();
			var overall = new Stopwatch();
			overall.Start();
			try
			{
				// Some sub-tasks will generate a lot of overhead and noise when
				// summed due to some sporadic performance issues that are
				// difficult to diagnose.  In those cases, we use sub-timers to
				// track the exact amount of time spent on each type of processing.
				var subTimer = new Stopwatch();
				// Reset at the start of each element and started and stopped around one
				// conversion, so its Elapsed is the time for that single element. That time is
				// then added to the matching category total.
				var propTimer = new Stopwatch();
				// One accumulator per category, each reported in the matching DataCollectionRecord
				// at the end. frvLinkTime holds the time spent on project revisions.
				var frvLinkTime = new TimeSpan();
				var areaTime = new TimeSpan();
				var cadLinkTime = new TimeSpan();
				var csrLinkTime = new TimeSpan();
				var draftingViewTime = new TimeSpan();
				var familyTime = new TimeSpan();
				var familyInstanceTime = new TimeSpan();
				var imageTime = new TimeSpan();
				var levelTime = new TimeSpan();
				var planRegionTime = new TimeSpan();
				var revitLinkTime = new TimeSpan();
				var roomTime = new TimeSpan();
				var scheduleTime = new TimeSpan();
				var sheetTime = new TimeSpan();
				var spaceTime = new TimeSpan();
				var sysTypeTime = new TimeSpan();
				var sysTypeInstanceTime = new TimeSpan();
				var wrkSetTime = new TimeSpan();

				if (showProgress)
				{
					if (config.ShowProgressWindow)
					{
						// Puts the progress bar back at zero before any work starts.
						syncProgressView.Model.CurrentValue = 0;
					}
				}
				var fileSize = Utilities.GetFileSizeBytes(doc);
				data.ProjectInfo.FileSize = FileSizeHelper.BytesToString(fileSize);
				data.ProjectInfo.FileSizeBytes = fileSize;
				// Metric display units map to "METRIC"; any other unit system is reported as
				// "IMPERIAL".
				data.ProjectInfo.ProjectUnits = doc.DisplayUnitSystem == DisplayUnit.Metric ? "METRIC" : "IMPERIAL";
				data.ProjectInfo.BuildingName = doc.ProjectInformation.BuildingName;
				data.ProjectInfo.ProjectName = doc.ProjectInformation.Name;
				data.ProjectInfo.BuildingType = ProjectDataModel.GetBuildingType(doc);
				data.ProjectInfo.Geolocation = ProjectDataModel.GetSiteLatLon(doc);
				var projectPath = Utilities.GetModelProjectPath(doc);
				// Falls back to the document's own PathName when the project path is null, empty
				// or whitespace.
				data.ProjectInfo.ModelPath = string.IsNullOrWhiteSpace(projectPath) ? doc.PathName : projectPath;
				// Project Revisions
				if (CollectCategory(DataCollectionCategory.ProjectRevision, config))
				{
					subTimer.Start();
					data.ProjectInfo.RevisionInfo = ProjectDataModel.GetRevisionSettings(doc);
					subTimer.Stop();
					frvLinkTime += subTimer.Elapsed;
				}
				// The sub-timer is reset after every category, including skipped ones, so no
				// elapsed time carries into the next category.
				subTimer.Reset();
				var schemaHandler = Utilities.Kernel.Get<ISchemaHandler>();
				data.ProjectGuid = schemaHandler.GetProjectId(doc);
				data.SharedParameterFile = doc.Application.SharedParametersFilename;
				data.Warnings = ProjectDataModel.GetWarnings(doc);

				// We have to do this up-front.
				// Worksets
				if (CollectCategory(DataCollectionCategory.Workset, config))
				{
					subTimer.Start();
					var worksetCollector = _revitFactory.NewFilteredWorksetCollector(doc);
					// Each workset keeps its unique id, kind, name and integer id.
					data.Worksets.AddRange(worksetCollector.Select(w => new AnalyticsWorkset
					{
						Id = w.UniqueId,
						Kind = w.Kind.ToString(),
						Name = w.Name,
						WorksetId = w.Id.IntegerValue
					}));
					subTimer.Stop();
					wrkSetTime += subTimer.Elapsed;
					// Maps workset integer ids to unique ids on a static property. When the
					// Workset category is not collected, this assignment is skipped and the static
					// keeps whatever value it already had.
					AnalyticsElement.Worksets = data.Worksets.ToDictionary(w => w.WorksetId, w => w.Id);
				}
				subTimer.Reset();
				// Phases
				data.ProjectInfo.Phases = doc.Phases.Select(p => new AnalyticsPhase(p)).ToList();
				AnalyticsElement.Phases = data.ProjectInfo.Phases.ToDictionary(p => p.ElementId, p => p.Id);
				subTimer.Reset();
				// Levels
				if (CollectCategory(DataCollectionCategory.Level, config))
				{
					subTimer.Start();
					// Collects every Level element by class and publishes its ElementId-to-Id map
					// alongside the phase and workset maps.
					data.Levels = _revitFactory.NewFilteredElementCollector(doc).OfClass(_revitFactory.TypeProvider.Level).ToElements().Select(l => new AnalyticsLevel((ILevel)l)).ToList();
					AnalyticsElement.Levels = data.Levels.ToDictionary(l => l.ElementId, l => l.Id);
					subTimer.Stop();
					levelTime += subTimer.Elapsed;
				}
				subTimer.Reset();
				// We must go ahead preemptively collect the map of types ids to type instances because
				// revit array API won't allow one to use multiple logical operators as-is, only one per filter
				// ElementTypes
				var planRegionCategory = doc.Settings.GetCategory(BuiltInCategory.OST_PlanRegion);
				var imageCategory = doc.Settings.GetCategory(BuiltInCategory.OST_RasterImages);
				var tp = _revitFactory.TypeProvider;
				// Type classes to match. They are combined with typeCategories in a logical OR
				// filter, so an element type passes if it matches any class or any listed
				// category.
				var typeClasses = new List<Type>
				{
					tp.CeilingType,
					tp.CurtainSystemType,
					tp.MullionType,
					tp.DuctType,
					tp.FlexDuctType,
					tp.FlexPipeType,
					tp.FloorType,
					tp.FluidType,
					tp.ModelTextType,
					tp.PipeType,
					tp.RailingType,
					tp.RoofType,
					tp.StairsType,
					tp.WallType,
					tp.CadLinkType,
					tp.RevitLinkType,
					tp.ImageType
				};
				// Categories whose types are matched by category rather than by class. The same
				// list is extended in place for the instance pass.
				var typeCategories = new List<BuiltInCategory>
				{
					BuiltInCategory.OST_Ramps,
					BuiltInCategory.OST_CableTray,
					BuiltInCategory.OST_StructuralFoundation,
					BuiltInCategory.OST_StructConnections,
					BuiltInCategory.OST_Rebar
				};
				var allTypes = _revitFactory.NewFilteredElementCollector(doc)
									   .WhereElementIsElementType()
									   .WherePasses(_revitFactory.NewLogicalOrFilter(_revitFactory.NewElementMulticlassFilter(typeClasses), _revitFactory.NewElementMulticategoryFilter( typeCategories)))
									   .ToElements().Select( x => x)
									   .ToList();

				// Counts how many element types of each runtime CLR type were seen.
				var typeMap = new Dictionary<Type, int>();
				var progress = 0;
				var total = allTypes.Count();
				// Update progress - element types
				try
				{
					if (config.ShowProgressWindow)
					{
						syncProgressView.Model.ProgressText = "Pre-Processing Data...";
						syncProgressView.UpdateProgress(progress, total);
					}
					foreach (var t in allTypes.OfType<IElementType>())
					{
						propTimer.Reset();
						var type = t.GetType();
						if (!typeMap.ContainsKey(type)) typeMap.Add(type, 1);
						else typeMap[type]++;
						// The first matching case wins: image types, then CAD link types, then
						// Revit link types. Every other element type falls to the system-family
						// branch.
						switch (t)
						{
							case IImageType imageType:
								if (CollectCategory(DataCollectionCategory.Image, config))
								{
									propTimer.Start();
									data.Images.ImageTypes.Add(new AnalyticsImageType(imageType));
									propTimer.Stop();
									imageTime += propTimer.Elapsed;
								}
								break;
							// External CAD links are gated by ExtCadLink and timed in cadLinkTime;
							// non-external ones are gated by Cad and timed in csrLinkTime. Both go
							// into the same CadLinkTypes list. An external link with ExtCadLink
							// disabled is not added at all, because the else branch requires a
							// non-external link.
							case ICADLinkType cadLinkType:
								{
									var linkType = new AnalyticsCadLinkType(cadLinkType);
									linkType.IsExternalFileReference = cadLinkType.IsExternalFileReference();
									if (linkType.IsExternalFileReference && CollectCategory(DataCollectionCategory.ExtCadLink, config))
									{
										propTimer.Start();
										data.Links.CadLinkTypes.Add(linkType);
										propTimer.Stop();
										cadLinkTime += propTimer.Elapsed;
									}
									else if (!linkType.IsExternalFileReference && CollectCategory(DataCollectionCategory.Cad, config))
									{
										propTimer.Start();
										data.Links.CadLinkTypes.Add(linkType);
										propTimer.Stop();
										csrLinkTime += propTimer.Elapsed;
									}
									break;
								}
							case IRevitLinkType linkType:
								if (CollectCategory(DataCollectionCategory.RevitLink, config))
								{
									propTimer.Start();
									data.Links.RevitLinkTypes.Add(new AnalyticsRevitLinkType(linkType)
									{
										IsExternalFileReference = linkType.IsExternalFileReference()
									});
									propTimer.Stop();
									revitLinkTime += propTimer.Elapsed;
								}
								break;
							default:
                                // Any other element type is recorded as a system family type,
                                // along with its parameters and family name. The ids of these
                                // records later decide which instances count as system family
                                // instances.
                                if (CollectCategory(DataCollectionCategory.SystemFamily, config))
                                {
                                    propTimer.Start();
                                    var systemType = new AnalyticsSystemType(t)
                                    {
                                        Parameters = t.Parameters.Select(p =>
                                        {
                                            // Each parameter keeps its narrowed id, its definition
                                            // name and a value. The value is the formatted value
                                            // string when that is non-empty, otherwise the raw
                                            // string.
                                            var param = new AnalyticsTypeParameter
                                            {
                                                Id = Utilities.NarrowId(p?.Id?.Value),
                                                Name = p?.Definition?.Name,
                                                Value = p?.AsValueString()?.Length > 0 ? p.AsValueString() : p.AsString()
                                            };
                                            return param;
                                        }).ToList(),
                                        FamilyName = t.FamilyName
                                    };
                                    data.SystemFamilies.SystemTypes.Add(systemType);
                                    propTimer.Stop();
                                    sysTypeTime += propTimer.Elapsed;
                                }
                                break;
						}
						// Progress advances for each element type handled, whether or not its
						// category was collected.
						progress++;
						if (config.ShowProgressWindow)
						{
							syncProgressView.UpdateProgress(progress, total);
						}
					}
				}
				catch (Exception ex)
				{
					// An exception here ends the type pass. Types already added are kept, and the
					// instance pass still runs.
					Utilities.Kernel.Get<IExceptionHandler>().LogException(ex);
				}
				// Element Instances
				var instanceClasses = new List<Type>
				{
					tp.Ceiling,
					tp.CurtainSystem,
					tp.Duct,
					tp.FlexDuct,
					tp.FlexPipe,
					tp.Floor,
					tp.ModelText,
					tp.Pipe,
					tp.Railing,
					tp.RoofBase,
					tp.Stairs,
					tp.Wall,
					tp.SpatialElement,
					tp.Family,
					tp.FamilyInstance,
					tp.ImportInstance,
					tp.RevitLinkInstance,
					tp.View
				};
				// Adds raster images and plan regions to the category list, so instances of those
				// categories also pass the OR filter.
				typeCategories.AddRange(new[] { BuiltInCategory.OST_RasterImages, BuiltInCategory.OST_PlanRegion });
				allTypes = _revitFactory.NewFilteredElementCollector(doc)
								 .WhereElementIsNotElementType()
								 .WherePasses(_revitFactory.NewLogicalOrFilter(_revitFactory.NewElementMulticlassFilter(instanceClasses), _revitFactory.NewElementMulticategoryFilter(typeCategories))).ToElements().Select( x => x)
								 .ToList();
				var elementMap = new Dictionary<Type, int>();
				// Type-id maps are built only from the types collected in the first pass. For
				// example, if Image collection was disabled, ImageTypes is empty for every image
				// instance.
				AnalyticsImageInstance.ImageTypes = data.Images.ImageTypes.ToDictionary(t => t.ElementId, t => t.Id);
				AnalyticsCadLink.CadLinkTypes = data.Links.CadLinkTypes.ToDictionary(t => t.ElementId, t => t.Id);
				AnalyticsRevitLink.RevitLinkTypes = data.Links.RevitLinkTypes.ToDictionary(t => t.ElementId, t => t.Id);
				// Kept as a local as well, because the default branch below checks membership in
				// it.
				var systemTypes = data.SystemFamilies.SystemTypes.ToDictionary(t => t.ElementId, t => t.Id);
				AnalyticsSystemTypeInstance.SystemTypes = systemTypes;
				// Update progress - element instances
				progress = 0;
				total = allTypes.Count();
				try
				{
					if (config.ShowProgressWindow)
					{
						syncProgressView.Model.ProgressText = "Collecting Data...";
						syncProgressView.UpdateProgress(progress, total);
					}
					foreach (var t in allTypes)
					{
						propTimer.Reset();
						var type = t.GetType();
						if (!elementMap.ContainsKey(type)) elementMap.Add(type, 1);
						else elementMap[type]++;
						// A failure on one element skips it through continue. The progress counter
						// then does not advance for that element.
						try
						{
							switch (t)
							{
								case IFamily family:
									if (CollectCategory(DataCollectionCategory.Family, config))
									{
										propTimer.Start();
										var analyticsFamily = new AnalyticsFamily(family);
										// Each symbol's unique id goes into the family's Symbols
										// list, and a full symbol record with its type parameters
										// is added to FamilySymbols.
										foreach (var sym in family.GetFamilySymbolIds().Select(id => doc.GetElement(id) as IFamilySymbol))
										{
											analyticsFamily.Symbols.Add(sym.UniqueId);
											var symbol = new AnalyticsFamilySymbol(sym)
											{
												TypeParameters = sym.Parameters.ToList()
															.Select(p =>
															{
																var param = new AnalyticsTypeParameter
																{
																	Id = Utilities.NarrowId(p?.Id?.Value),
																	Name = p?.Definition?.Name,
																	Value = p?.AsValueString()?.Length > 0 ? p.AsValueString() : p.AsString()
																};
																return param;
															}).ToList()
											};
											data.ProjectFamilies.FamilySymbols.Add(symbol);
										}
										data.ProjectFamilies.Families.Add(analyticsFamily);
										propTimer.Stop();
										familyTime += propTimer.Elapsed;
									}
									break;
								// Family instances are always recorded. When FamilyInstance
								// collection is disabled, they are added with an empty parameter
								// list and no time is counted. When it is enabled, each parameter
								// also records whether it is read-only.
								case IFamilyInstance instance:
									if (CollectCategory(DataCollectionCategory.FamilyInstance, config))
									{
										propTimer.Start();
										data.ProjectFamilies.FamilyInstances.Add(new AnalyticsFamilyInstance(instance)
										{
											Parameters = instance.Parameters.Select(p =>
											{
												var param = new AnalyticsTypeParameter
												{
													Id = Utilities.NarrowId(p?.Id?.Value),
													Name = p?.Definition?.Name,
													Value = p?.AsValueString()?.Length > 0 ? p.AsValueString() : p?.AsString(),
													IsReadOnly = p?.IsReadOnly ?? false
												};
												return param;
											}).ToList()
										});
										propTimer.Stop();
										familyInstanceTime += propTimer.Elapsed;
									}
									else
									{
										data.ProjectFamilies.FamilyInstances.Add(new AnalyticsFamilyInstance(instance)
										{
											Parameters = new List<AnalyticsTypeParameter>()
										});
									}
									break;
								case IViewDrafting drafting:
									if (CollectCategory(DataCollectionCategory.DraftingView, config))
									{
										propTimer.Start();
										data.DraftingViews.Add(new AnalyticsDraftingView(drafting));
										propTimer.Stop();
										draftingViewTime += propTimer.Elapsed;
									}
									break;
								case IViewSheet sheet:
									if (CollectCategory(DataCollectionCategory.Sheet, config))
									{
										propTimer.Start();
										var analyticsSheet = new AnalyticsSheet(sheet);
										// Each placed view id on the sheet is resolved through the
										// document into an AnalyticsSheetView.
										analyticsSheet.SheetViews = sheet.GetAllPlacedViews().Select(v => new AnalyticsSheetView(doc.GetElement(v) as IView)).ToList();
										data.Sheets.Add(analyticsSheet);
										propTimer.Stop();
										sheetTime += propTimer.Elapsed;
									}
									break;
								case IViewSchedule schedule:
									// View templates and titleblock revision schedules are left
									// out even when schedules are enabled.
									if (CollectCategory(DataCollectionCategory.Schedule, config) && !schedule.IsTemplate && !schedule.IsTitleblockRevisionSchedule)
									{
										propTimer.Start();
										data.Schedules.Add(new AnalyticsSchedule(schedule));
										propTimer.Stop();
										scheduleTime += propTimer.Elapsed;
									}
									break;
								case IRoom room:
									if (CollectCategory(DataCollectionCategory.Room, config))
									{
										propTimer.Start();
										data.Rooms.Add(new AnalyticsRoom(room));
										propTimer.Stop();
										roomTime += propTimer.Elapsed;
									}
									break;
								case ISpace space:
									if (CollectCategory(DataCollectionCategory.Space, config))
									{
										propTimer.Start();
										data.Spaces.Add(new AnalyticsSpace(space));
										propTimer.Stop();
										spaceTime += propTimer.Elapsed;
									}
									break;
								case IImportInstance importInstance:
									// The CAD link record is always built, but it is stored only
									// for linked imports with ExtCadLink enabled. Its time joins
									// that of external CAD link types in cadLinkTime.
									var linkInstance = new AnalyticsCadLink(importInstance);
									if (linkInstance.IsLinked && CollectCategory(DataCollectionCategory.ExtCadLink, config))
									{
										propTimer.Start();
										data.Links.CadLinks.Add(linkInstance);
										propTimer.Stop();
										cadLinkTime += propTimer.Elapsed;
									}
									break;
								case IRevitLinkInstance linkInstance2:
									if (CollectCategory(DataCollectionCategory.RevitLink, config))
									{
										propTimer.Start();
										var revitLinkInstance = new AnalyticsRevitLink(linkInstance2);
										data.Links.RevitLinks.Add(revitLinkInstance);
										propTimer.Stop();
										revitLinkTime += propTimer.Elapsed;
									}
									break;
								case IArea area:
									if (CollectCategory(DataCollectionCategory.Area, config))
									{
										propTimer.Start();
										data.Areas.Add(new AnalyticsArea(area));
										propTimer.Stop();
										areaTime += propTimer.Elapsed;
									}
									break;
								default:
									// Elements not matched by type are sorted by category: plan
									// regions first, then raster images. Anything else counts as a
									// system family instance only if its type was collected as a
									// system type in the first pass.
									if (t.Category?.Id == planRegionCategory.Id)
									{
										if (CollectCategory(DataCollectionCategory.Region, config))
										{
											propTimer.Start();
											// The owner view is resolved so its name can be stored
											// with the region.
											data.PlanRegions.Add(new AnalyticsPlanRegion(t) { OwnerViewName = doc.GetElement(t.OwnerViewId).Name });
											propTimer.Stop();
											planRegionTime += propTimer.Elapsed;
										}
									}
									else if (t.Category?.Id == imageCategory.Id)
									{
										if (CollectCategory(DataCollectionCategory.Image, config))
										{
											propTimer.Start();
											data.Images.ImageInstances.Add(new AnalyticsImageInstance(t));
											propTimer.Stop();
											imageTime += propTimer.Elapsed;
										}
									}
									else
									{
										var typeId = t.GetTypeId();
										// A type id of -1 is Revit's invalid element id and is
										// excluded. For example, a wall whose wall type was
										// recorded in the first pass has its narrowed type id in
										// systemTypes, so the wall counts as a system family
										// instance.
										if (typeId != null && typeId.Value != -1 && systemTypes.ContainsKey(Utilities.NarrowId(typeId.Value)))
										{
											if (CollectCategory(DataCollectionCategory.SystemFamilyInstance, config))
											{
												propTimer.Start();
												data.SystemFamilies.SystemTypeInstances.Add(new AnalyticsSystemTypeInstance(t));
												propTimer.Stop();
												sysTypeInstanceTime += propTimer.Elapsed;
											}
										}
									}
									break;
							}
						}
						catch (Exception)
						{
							continue;
						}
						progress++;
						if (config.ShowProgressWindow)
						{
							syncProgressView.UpdateProgress(progress, total);
						}
					}
				}
				catch (Exception ex)
				{
					// An exception outside the per-element try ends the instance pass and is
					// logged through the Raygun-based handler.
					Utilities.RaygunExceptionHandler.LogException(ex);
				}

				progress = 0;
				// Post-processing has four steps: building area, reading transmission data, CAD
				// link paths and Revit link paths.
				total = 4;
				if (config.ShowProgressWindow)
				{
					syncProgressView.Model.ProgressText = "Post-Processing Data...";
					syncProgressView.UpdateProgress(progress, total);
				}

				// Building Area
				var buildingArea = 0d;
				try
				{
					if (data.Areas.Any())
					{
						buildingArea += data.Areas.Sum(se => se.Area);
					}
					else if (data.Rooms.Any())
					{
						buildingArea = data.Rooms.Sum(r => r.Area);
					}
					else if (data.Spaces.Any())
					{
						buildingArea = data.Spaces.Sum(x => x.Area);
					}
				}
				catch (Exception ex)
				{
					Utilities.Kernel.Get<IExceptionHandler>().LogException(ex, tags: ["landbridge"]);
				}

				data.ProjectInfo.BuildingArea = buildingArea.ToString();
				// The units label is the fixed string "SF", whatever ProjectUnits holds.
				data.ProjectInfo.BuildingAreaUnits = "SF";
				progress++;
				if (config.ShowProgressWindow)
				{
					syncProgressView.UpdateProgress(progress, total);
				}

				// Link Types
				ITransmissionData tr = null;
				// For cloud-workshared models, the newest local cache file named after the model
				// GUID is taken. It must sit under the LocalApplicationData Autodesk\Revit folder,
				// in a directory whose name ends with the project GUID. Transmission data is read
				// from that file. Any failure, including no matching file, leaves tr null.
				if (Utilities.IsC4RDocument(doc))
				{
					var modelPath = doc.GetWorksharingCentralModelPath();
					var projectId = modelPath.GetProjectGUID();
					var modelId = modelPath.GetModelGUID();
					var localFiles = Directory.GetFiles(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Autodesk", "Revit"), $"{modelId}.rvt", SearchOption.AllDirectories).Where(f => Path.GetDirectoryName(f).EndsWith(projectId.ToString())).Select(f => new FileInfo(f)).OrderByDescending(fi => fi.LastWriteTime);
					var file = localFiles.FirstOrDefault();
					try
					{
						tr = _revitFactory.TransmissionData.ReadTransmissionData(_revitFactory.ModelPathUtils.ConvertUserVisiblePathToModelPath(file.FullName));
					}
					catch (Exception)
					{
						tr = null;
					}
				}
				else
				{
					try
					{
						// For other documents, transmission data is read from the model's project
						// path, and tr falls back to null on any failure.
						tr = _revitFactory.TransmissionData.ReadTransmissionData(_revitFactory.ModelPathUtils.ConvertUserVisiblePathToModelPath(Utilities.GetModelProjectPath(doc)));
					}
					catch (Exception)
					{
						tr = null;
					}
				}

				progress++;
				if (config.ShowProgressWindow)
				{
					syncProgressView.UpdateProgress(progress, total);
				}

				// Cad Types
				foreach (var linkType in data.Links.CadLinkTypes.Where(t => t.IsExternalFileReference))
				{
					try
					{
						var externalReference = tr?.GetDesiredReferenceData(_revitFactory.NewElementId(linkType.ElementId));
						linkType.PathType = externalReference?.PathType.ToString();
						if (externalReference?.GetPath() != null)
						{
							linkType.ModelPath = _revitFactory.ModelPathUtils.ConvertModelPathToUserVisiblePath(externalReference?.GetPath());
						}
					}
					catch { }
				}

				progress++;
				if (config.ShowProgressWindow)
				{
					syncProgressView.UpdateProgress(progress, total);
				}

				// Revit Link Types - We have to do this after we process the instances in case of a type defined in another RVT file
				foreach (var linkType in data.Links.RevitLinkTypes)
				{
					try
					{
						// External Revit links take their path type and path from transmission
						// data. PathType becomes "Unknown" if reading it throws.
						if (linkType.IsExternalFileReference)
						{
							var externalReference = tr?.GetDesiredReferenceData(_revitFactory.NewElementId(linkType.ElementId));
							try
							{
								linkType.PathType = externalReference?.PathType.ToString();
							}
							catch
							{
								linkType.PathType = "Unknown"; 
							}

							if (externalReference?.GetPath() != null)
							{
								linkType.ModelPath = _revitFactory.ModelPathUtils.ConvertModelPathToUserVisiblePath(externalReference?.GetPath());
							}
						}
						else
						{
							// A non-external link type takes its path from the loaded document of
							// the first collected instance of that type. A path starting with "BIM
							// 360:" is tagged "Cloud". If no instance was collected or the link is
							// not loaded, the exception is swallowed and the fields are left as
							// they were.
							var rrli = data.Links.RevitLinks.FirstOrDefault(l => l.TypeId == linkType.Id);
							var rliTmp = doc.GetElement(_revitFactory.NewElementId(rrli.ElementId)) as IRevitLinkInstance;
							try
							{
								linkType.ModelPath = rliTmp.GetLinkDocument().PathName;
								if (linkType.ModelPath.StartsWith("BIM 360:"))
								{
									linkType.PathType = "Cloud";
								}
							}
							catch
							{
							}

						}
					}
					catch { }
				}
				progress++;
				// This final update also needs showProgress, unlike the earlier updates in this
				// stage.
				if (showProgress && config.ShowProgressWindow) syncProgressView.UpdateProgress(progress, total);

				// Build the Analytics Result
				collectionRecords.Add(new DataCollectionRecord
				{
					Category = DataCollectionCategory.Area,
					CollectionTime = areaTime,
					CollectData = CollectCategory(DataCollectionCategory.Area, config)
				});
				collectionRecords.Add(new DataCollectionRecord
				{
					Category = DataCollectionCategory.Cad,
					CollectionTime = csrLinkTime,
					CollectData = CollectCategory(DataCollectionCategory.Cad, config)
				});
				collectionRecords.Add(new DataCollectionRecord
				{
					Category = DataCollectionCategory.ExtCadLink,
					CollectionTime = cadLinkTime,
					CollectData = CollectCategory(DataCollectionCategory.ExtCadLink, config)
				});
				collectionRecords.Add(new DataCollectionRecord
				{
					Category = DataCollectionCategory.DraftingView,
					CollectionTime = draftingViewTime,
					CollectData = CollectCategory(DataCollectionCategory.DraftingView, config)
				});
				collectionRecords.Add(new DataCollectionRecord
				{
					Category = DataCollectionCategory.Image,
					CollectionTime = imageTime,
					CollectData = CollectCategory(DataCollectionCategory.Image, config)
				});
				collectionRecords.Add(new DataCollectionRecord
				{
					Category = DataCollectionCategory.FamilyInstance,
					CollectionTime = familyInstanceTime,
					CollectData = CollectCategory(DataCollectionCategory.FamilyInstance, config)
				});
				collectionRecords.Add(new DataCollectionRecord
				{
					Category = DataCollectionCategory.Level,
					CollectionTime = levelTime,
					CollectData = CollectCategory(DataCollectionCategory.Level, config)
				});
				collectionRecords.Add(new DataCollectionRecord
				{
					Category = DataCollectionCategory.Family,
					CollectionTime = familyTime,
					CollectData = CollectCategory(DataCollectionCategory.Family, config)
				});
				collectionRecords.Add(new DataCollectionRecord
				{
					Category = DataCollectionCategory.Region,
					CollectionTime = planRegionTime,
					CollectData = CollectCategory(DataCollectionCategory.Region, config)
				});
				collectionRecords.Add(new DataCollectionRecord
				{
					Category = DataCollectionCategory.ProjectRevision,
					CollectionTime = frvLinkTime,
					CollectData = CollectCategory(DataCollectionCategory.ProjectRevision, config)
				});
				collectionRecords.Add(new DataCollectionRecord
				{
					Category = DataCollectionCategory.RevitLink,
					CollectionTime = revitLinkTime,
					CollectData = CollectCategory(DataCollectionCategory.RevitLink, config)
				});
				collectionRecords.Add(new DataCollectionRecord
				{
					Category = DataCollectionCategory.Room,
					CollectionTime = roomTime,
					CollectData = CollectCategory(DataCollectionCategory.Room, config)
				});
				collectionRecords.Add(new DataCollectionRecord
				{
					Category = DataCollectionCategory.Schedule,
					CollectionTime = scheduleTime,
					CollectData = CollectCategory(DataCollectionCategory.Schedule, config)
				});
				collectionRecords.Add(new DataCollectionRecord
				{
					Category = DataCollectionCategory.Sheet,
					CollectionTime = sheetTime,
					CollectData = CollectCategory(DataCollectionCategory.Sheet, config)
				});
				collectionRecords.Add(new DataCollectionRecord
				{
					Category = DataCollectionCategory.Space,
					CollectionTime = spaceTime,
					CollectData = CollectCategory(DataCollectionCategory.Space, config)
				});
				collectionRecords.Add(new DataCollectionRecord
				{
					Category = DataCollectionCategory.SystemFamilyInstance,
					CollectionTime = sysTypeInstanceTime,
					CollectData = CollectCategory(DataCollectionCategory.SystemFamilyInstance, config)
				});
				collectionRecords.Add(new DataCollectionRecord
				{
					Category = DataCollectionCategory.SystemFamily,
					CollectionTime = sysTypeTime,
					CollectData = CollectCategory(DataCollectionCategory.SystemFamily, config)
				});
				collectionRecords.Add(new DataCollectionRecord
				{
					Category = DataCollectionCategory.Workset,
					CollectionTime = wrkSetTime,
					CollectData = CollectCategory(DataCollectionCategory.Workset, config)
				});
				// Data is attached only here, so a failure earlier in the body leaves it unset.
				analyticsInfo.Data = data;
			}
			catch (Exception ex)
			{
				_exceptionHandler.LogException(ex);
				// On failure, any partial timing records are dropped.
				collectionRecords = new List<DataCollectionRecord>();
			}
			overall.Stop();
			// The overall time is recorded whether or not collection succeeded.
			analyticsInfo.TotalCollectionTime = overall.Elapsed;
			analyticsInfo.DataCollectionRecords = collectionRecords;
			return analyticsInfo;
		}

		/// <summary>
		/// Entry point that returns the collected analytics for a document under the given
		/// settings.
		/// </summary>
		public AnalyticsDataInfo GetAnalyticsDataWithConfig(IDocument doc, DataCollectionSettings config)
		{
			var analyticsInfo = new AnalyticsDataInfo();
			// Workshared documents get a fixed 2.5 second pause before any collection starts.
			if (doc.IsWorkshared)
			{
				// We have to let the model finish synchronizing before doing anything
				Thread.Sleep(2500);
			}

			if (config.ShowProgressWindow)
			{
				var view = new ProgressView(new ProgressViewModel
				{
					Config = config,
					DialogTitle = "Data Collection In Progress",
					TitleText = "BRARIRIA is in the process of collecting data for Project Analytics.",
					WarningText = "The current Revit session cannot be closed until this process is complete.  This should only take a few minutes.",
					Document = doc
				});
				// Making the Revit main window the owner keeps the modal dialog attached to Revit.
				new WindowInteropHelper(view).Owner = Process.GetCurrentProcess().MainWindowHandle;
				// The handler is attached before ShowDialog, so it runs when the dialog first
				// renders. ShowDialog blocks until the dialog closes, and only then is the result
				// read from the model.
				view.ContentRendered += DataCollectionProgressView_Rendered;
				view.ShowDialog();
				analyticsInfo = view.Model.AnalyticsDataInfo;
			}
			else
			{
				// Passing a null view works on this path because every use of the view inside
				// DoDataCollection sits behind config.ShowProgressWindow, which is false here.
				analyticsInfo = DoDataCollection(doc, null, config);
			}
			return analyticsInfo;
		}

		#endregion Methods
	}
}
