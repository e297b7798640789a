namespace Autodesk.ContentCatalog.RevitToolbar.Localization
{
    /// <summary>
    /// The add-in's English user texts, read through static properties.
    /// </summary>
    public static class Resource1
    {
        public static string Activate_MissingOrInvalidPath => "The document path is missing or invalid.";
        public static string ActiveDocumentNotFamily => "The active document is not a family document.";
        public static string ContentCatalog_ProductName => "Content Catalog";
        public static string CouldNotSave_SaveBeforeExporting => "The family could not be saved. Please save it before exporting.";
        public static string EditFamily_Error_Message => "The family could not be opened for editing";
        public static string EditFamily_Error_Title => "Edit Family Error";
        public static string EditFamily_Message => "Only family files (.rfa) can be edited.";
        public static string EditFamily_Title => "Edit Family";
        public static string EditTemplate_Error_Title => "Edit Template Error";
        public static string FamilyCannotBeInserted_Message => "The family could not be inserted into the project.";
        public static string FamilyCannotBeInserted_Title => "Family Cannot Be Inserted";
        public static string FamilyExistsWIthoutTypesError_Start => "A family with this name already exists in the project without any types";
        public static string FamilyExistsWithoutTypesError_End => "Please rename or remove it and try again.";
        public static string GetExportableContent_From => "Exportable content from";
        public static string GetParameterNames_NoDocumentSpecified => "No document was specified.";
        public static string ImportTypeCatalog_ExceptionTitle => "Type Catalog Import Error";
        public static string InsertDraftingViewError_Message => "The drafting view could not be inserted.";
        public static string InsertDraftingViewError_Title => "Insert Drafting View Error";
        public static string InsertScheduleError_Message => "The schedule could not be inserted.";
        public static string InsertScheduleError_Title => "Insert Schedule Error";
        public static string InsertSheetError_Message => "The sheet could not be inserted.";
        public static string InsertSheetError_Title => "Insert Sheet Error";
        public static string LoadFamilyTemplate_Error_Title => "Load Family Template Error";
        public static string LoadFamily_CannotBeginPlacement_Message => "The element was loaded but its placement could not be started.";
        public static string LoadFamily_CannotBeginPlacement_Title => "Cannot Begin Placement";
        public static string LoadFamily_FillPattern_Message => "The fill pattern could not be loaded.";
        public static string LoadFamily_FillPattern_Title => "Fill Pattern Not Loaded";
        public static string LoadFamily_Material_Message => "The material could not be loaded.";
        public static string LoadFamily_Material_Title => "Material Not Loaded";
        public static string LoadFamily_Schedule_Fail_Message => "The schedule could not be copied into the project.";
        public static string LoadFamily_Schedule_Fail_Title => "Schedule Not Loaded";
        public static string LoadFamily_Schedule_Unsaved_Message => "Please save the project before inserting a schedule.";
        public static string LoadFamily_Schedule_Unsaved_Title => "Project Not Saved";
        public static string LoadFamily_Sheet_Unsaved_Message => "Please save the project before inserting a sheet.";
        public static string LoadFamily_Sheet_Unsaved_Title => "Project Not Saved";
        public static string LoadFamily_View_Fail_Message => "The drafting view could not be copied into the project.";
        public static string LoadFamily_View_Fail_Title => "Drafting View Not Loaded";
        public static string LoadFamily_View_Unsaved_Message => "Please save the project before inserting a drafting view.";
        public static string LoadFamily_View_Unsaved_Title => "Project Not Saved";
        public static string LoadProjectWithTemplate_Error_Title => "Load Project With Template Error";
        public static string LoadProject_Error_Title => "Load Project Error";
        public static string LoadTC_CannotInsert_Message => "Please save the project before inserting types from a type catalog.";
        public static string LoadTC_CannotInsert_Title => "Cannot Insert Type Catalog";
        public static string LoadTC_CannotPlace_Message => "The types were loaded but their placement could not be started.";
        public static string LoadTC_CannotPlace_Title => "Cannot Place Type";
        public static string MB_Title_CouldNotInsert => "Could Not Insert";
        public static string MB_Title_LoadFamily => "Load Family";
        public static string NotFamilyDocument => "The document is not a family document.";
        public static string RegionPicker_PlaceholderText => "Select a region";
        public static string SaveFamilyDocument => "Please save the family document first.";
        public static string SendGetExportableBeforeExport => "Send GetExportableContent before BatchExport.";
        public static string SpecifiedDocumentNotFound => "The specified document is not open.";
    }
}
