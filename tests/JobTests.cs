using System.Collections.Generic;
using System.Data;
using System.Linq;
using Xunit;

namespace Tests
{
    /// <summary>One short test a job, through the screen as the client starts it.</summary>
    public class JobTests
    {
        [Fact]
        public void StartListsTheActiveClassesAndSelectsTheFirst()
        {
            using (var screen = new Screen())
            {
                Assert.Equal(new[] { "Fabric rolls", "Steel plate" }, screen.ClassCombo.Items.Cast<string>());
                Assert.Equal("FABRIC", screen.ClassCombo.Value);
            }
        }
    }
}
