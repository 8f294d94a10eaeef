/*
 * Checks that two fresh credential sets are equal, and that a UserName set on only one side makes
 * Equals false in both directions, so Equals has to cope with a null member on either side.
 */
using MireRo.KingdeeCloudStars.WebApi;
using Xunit;

namespace Tests
{
    public class AuthDtoTests
    {
        [Fact]
        public void EqualsComparesMembersThatAreNullOnEitherSide()
        {
            // Client-credential authorization leaves UserName, Password, OuterInstanceId and AccountName null.
            Assert.True(Service.NewAuthDto().Equals(Service.NewAuthDto()));

            var withUser = Service.NewAuthDto();
            withUser.UserName = "user";
            Assert.False(Service.NewAuthDto().Equals(withUser));
            Assert.False(withUser.Equals(Service.NewAuthDto()));
        }
    }
}
