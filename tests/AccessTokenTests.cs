/*
 * Checks how AccessToken parses an ampersand-separated key=value string: values stay as sent, an
 * absent key reads as null, and a pair without '=' or a repeated key makes the constructor throw.
 */
using System;
using QuameNo.DranoVex.Twitter.Service.Model;
using Xunit;

namespace Security.Tests
{
    public class AccessTokenTests
    {
        [Fact]
        public void ReadsAllFieldsAsSent()
        {
            var token = new AccessToken("oauth_token=a%2Fb&oauth_token_secret=b&user_id=1&screen_name=x");

            // The %2F escape stays as is and is not decoded to a slash.
            Assert.Equal("a%2Fb", token.OauthToken);
            Assert.Equal("b", token.OauthTokenSecret);
            Assert.Equal("1", token.UserId);
            Assert.Equal("x", token.ScreenName);
        }

        [Fact]
        public void AbsentKeysAndMalformedPairs()
        {
            Assert.Null(new AccessToken("oauth_token=a").ScreenName);
            Assert.Throws<IndexOutOfRangeException>(() => new AccessToken("oauth_token"));
            Assert.Throws<ArgumentException>(() => new AccessToken("user_id=1&user_id=2"));
        }
    }
}
