/*
 * Checks that setting RecentFile.IsPinned raises exactly one PropertyChanged event carrying the
 * property's name.
 */
using System.Collections.Generic;
using MappingTool.Utilities;
using Xunit;

namespace AutomationML.Tests.MVVMFramework
{
    public class PropertyChangedBaseTests
    {
        [Fact]
        public void NotifyOfPropertyChangeRaisesThePropertyNameOfTheLambda()
        {
            // RecentFile.IsPinned notifies through PropertyChangedBase as ViewModelBase.DisplayName does.
            var file = new RecentFile("plant.aml");
            var names = new List<string>();
            file.PropertyChanged += (s, e) => names.Add(e.PropertyName);

            file.IsPinned = true;

            // The array comparison also fails if the setter raised extra events or none at all.
            Assert.Equal(new[] { "IsPinned" }, names);
        }
    }
}
