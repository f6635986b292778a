/*
 * Tests that the single-instance check passes repeatedly on its first thread but fails on another.
 */
using System.Threading;
using Xunit;
namespace ObsaTra.Tests
{
    public class SingleAppInstanceCheckerTests
    {
        [Fact]
        public void OnlyTheFirstCopyRuns()
        {
            Assert.True(SingleAppInstanceChecker.IsNotRunning());
            // A repeat call on the same thread must still pass.
            Assert.True(SingleAppInstanceChecker.IsNotRunning());

            // Another thread stands for a second copy of the program.
            var secondCopyRuns = true;
            // Starts true, so the test only passes if the thread assigns false.
            var secondCopy = new Thread(() => secondCopyRuns = SingleAppInstanceChecker.IsNotRunning());
            secondCopy.Start();
            secondCopy.Join();
            Assert.False(secondCopyRuns);
        }
    }
}
