/*
 * Checks that DeviceApp equality depends on name, id and version together.
 */
using System.Collections.Generic;
using Xunit;

namespace Utility.Model.Tests
{
    public class DeviceAppTests
    {
        [Fact]
        public void AppsAreEqualByNameIdAndVersion()
        {
            DeviceApp app = new DeviceApp { Name = "Mail", Id = "com.mail", Version = "1.0" };
            // Both entries carry the same three values, so the set keeps only one of them.
            HashSet<DeviceApp> apps = new HashSet<DeviceApp>
            {
                app,
                new DeviceApp { Name = "Mail", Id = "com.mail", Version = "1.0" }
            };

            Assert.Single(apps);
            Assert.False(app.Equals(new DeviceApp { Name = "Mail", Id = "com.mail", Version = "2.0" }));
            // Two apps without a name are asserted to be unequal even when their id and version
            // match.
            Assert.False(new DeviceApp { Id = "com.mail", Version = "1.0" }.Equals(new DeviceApp { Id = "com.mail", Version = "1.0" }));
            Assert.False(app.Equals((object)"com.mail"));
        }
    }
}
