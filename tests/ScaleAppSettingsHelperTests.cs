/*
 * Checks the scale templates from ScaleAppSettingsHelper: their names and order, that only the
 * postal scale is flagged as test settings, and that each call builds a new list holding templates
 * equal to the four static properties.
 */
using System.Linq;
using DallaRel.Custom.Labels.Rest.Contract.Helpers;
using Xunit;

namespace DallaRel.Custom.Labels.Rest.Contract.Tests
{
    public class ScaleAppSettingsHelperTests
    {
        [Fact]
        public void TemplatesComeInOrderAndOnlyPostalScaleIsTestSettings()
        {
            var templates = ScaleAppSettingsHelper.GetAllAppSettingTemplates();

            Assert.Equal(new[] { "BiscoM4", "Swedish Scale", "Swedish Scale 2", "Postal scale" }, templates.Select(t => t.Name));
            Assert.Equal(new[] { false, false, false, true }, templates.Select(t => t.TestSettings));
        }

        [Fact]
        public void EachCallGivesANewListOfTheSharedTemplates()
        {
            var first = ScaleAppSettingsHelper.GetAllAppSettingTemplates();
            var second = ScaleAppSettingsHelper.GetAllAppSettingTemplates();

            // NotSame proves that each call returns a different list object, so changing one list
            // does not change the next caller's.
            Assert.NotSame(first, second);
            Assert.Equal(
                new[] { ScaleAppSettingsHelper.Bisco, ScaleAppSettingsHelper.SwedishScale, ScaleAppSettingsHelper.SwedishScale2, ScaleAppSettingsHelper.PostalScale },
                second);
        }
    }
}
