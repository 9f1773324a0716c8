using System.IO;
using Xunit;

namespace Jalvinor.Tests
{
    public class XmlHelperTests
    {
        // Save As writes the parameter file as FrmSetup.SaveAsOpen.cs does; Open reads it back as FrmSetup.Setting.cs does.
        [Fact]
        public void SaveAsThenOpenGivesBackTheParameters()
        {
            string path = Path.Combine(Path.GetTempPath(), "jalvinor-params.xml");
            Assert.True(BaseData.XmlHelper.CreateXmlDocument(path, "Meter", "utf-8"));
            Assert.True(BaseData.XmlHelper.Open(path));
            BaseData.XmlHelper.Append(path, "/Meter", "MeterType", "", "");
            BaseData.XmlHelper.Append(path, "/Meter/MeterType", "Type", "", "AHM3");
            BaseData.XmlHelper.Append(path, "/Meter/MeterType", "SettingModel", "", "Factory");
            BaseData.XmlHelper.Append(path, "/Meter", "Parameter", "", "");
            BaseData.XmlHelper.Append(path, "/Meter/Parameter", "Module1", "", "3");
            BaseData.XmlHelper.Append(path, "/Meter/Parameter", "GPRS_Password", "", "pw<&>1");
            Assert.True(BaseData.XmlHelper.Close(path));

            Assert.Equal("AHM3", BaseData.XmlHelper.Read(path, "/Meter/MeterType/Type", ""));
            Assert.Equal("Factory", BaseData.XmlHelper.Read(path, "/Meter/MeterType/SettingModel", ""));
            Assert.Equal("3", BaseData.XmlHelper.Read(path, "/Meter/Parameter/Module1", ""));
            Assert.Equal("pw<&>1", BaseData.XmlHelper.Read(path, "/Meter/Parameter/GPRS_Password", ""));
            // A node the file lacks reads as "", which Open's type checks then refuse
            Assert.Equal("", BaseData.XmlHelper.Read(path, "/Meter/Parameter/ConnectionMode", ""));
            // Append after Close has no open document to write into
            Assert.False(BaseData.XmlHelper.Append(path, "/Meter", "Late", "", "x"));
        }
    }
}
