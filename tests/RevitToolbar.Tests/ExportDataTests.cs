using System;
using Autodesk.ContentCatalog.Revit;
using Autodesk.ContentCatalog.RevitToolbar.DataModels;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xunit;
using DB = Autodesk.Revit.DB;

namespace RevitToolbar.Tests
{
    public class ExportDataTests
    {
        static ExportDataTests()
        {
            Environment.SetEnvironmentVariable("BRARIRIA_SEND_ERRORS", "false");
        }

        [Fact]
        public void ExportableContentNamesEachElementByTheIntegerIdTheWebAppSendsBack()
        {
            var content = new BatchExportContent();
            content.Families.Add(new CategoryDataModel { Name = "Doors" });
            content.Families[0].Families.Add(new FamilyDataModel { Name = "Single Flush", FamilyId = new ElementIdWrapper(new DB.ElementId(4711L)) });
            content.Materials.Add(new MaterialDataModel { Name = "Oak", MaterialId = new ElementIdWrapper(new DB.ElementId(4712L)) });
            content.FillPatterns.Add(new FillPatternDataModel { Name = "Hatch", Id = null });

            var json = JObject.Parse(JsonConvert.SerializeObject(new BatchExportContainer { Content = content },
                new JsonSerializerSettings { ContractResolver = new BatchExportDataSerializationResolver() }));

            Assert.Equal(4711, (int)json["Content"]["Families"][0]["Families"][0]["FamilyId"]);
            Assert.Equal(4712, (int)json["Content"]["Materials"][0]["MaterialId"]);
            Assert.Equal(JTokenType.Null, json["Content"]["FillPatterns"][0]["Id"].Type);
        }
    }
}
