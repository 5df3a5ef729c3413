/*
 * Checks that setting IsSelected on an IDModel stores the value and raises PropertyChanged.
 */
using Xunit;

namespace Utility.Model.Tests
{
    public class IDModelTests
    {
        [Fact]
        public void SelectingRaisesPropertyChangedForAllProperties()
        {
            IDModel model = new IDModel();
            string changed = null;
            model.PropertyChanged += (sender, e) => changed = e.PropertyName;

            model.IsSelected = true;

            Assert.True(model.IsSelected);
            // By the usual convention, an empty property name signals that every property changed.
            Assert.Equal("", changed);
        }
    }
}
