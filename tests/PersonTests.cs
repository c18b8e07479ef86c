/*
 * Checks that Person.Validate accepts an age of 31 but rejects 30, pinning the boundary just above
 * thirty.
 */
using Xunit;

namespace BusinessObjectValidation.Tests
{
    public class PersonTests
    {
        [Fact]
        public void ValidateTakesAnAgeOverThirtyOnly()
        {
            Assert.True(new Person() { Age = 31 }.Validate());
            Assert.False(new Person() { Age = 30 }.Validate());
        }
    }
}
