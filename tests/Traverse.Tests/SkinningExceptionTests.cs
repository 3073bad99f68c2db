using CentroidAPI.CNCPipe;
using Traverse.Exceptions;
using Xunit;

namespace Traverse.Tests
{
    public class SkinningExceptionTests
    {
        /// <summary>
        /// A failed event is caught as SkinningException with its event number, return code and
        /// message; a failure from a message alone carries no return code.
        /// </summary>
        [Fact]
        public void FailedCallKeepsItsCodes()
        {
            try
            {
                throw new SkinEventException(7, ReturnCode.ERROR, "event failed");
            }
            catch (SkinningException caught)
            {
                Assert.Equal(7, Assert.IsType<SkinEventException>(caught).EventCode);
                Assert.Equal(ReturnCode.ERROR, caught.ReturnCode);
                Assert.Equal("event failed", caught.Message);
            }

            Assert.False(new SkinningException("no code").ReturnCode.HasValue);
        }
    }
}
