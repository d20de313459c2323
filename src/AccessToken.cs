/*
 * Parses a response body of '&'-separated key=value pairs into an access token, copying four known
 * keys into settable string properties. Properties whose key is absent stay null.
 */
using System;
using System.Collections.Generic;

namespace QuameNo.DranoVex.Twitter.Service.Model
{
    public class AccessToken
    {
       
        string _oauthToken;
        string _oauthTokenSecret;
        string _userId;
        string _screenName;

        public string OauthToken
        {
            get { return _oauthToken; }
            set { _oauthToken = value; }
        }

        public string OauthTokenSecret
        {
            get
            {
                return _oauthTokenSecret;
            }
            set { _oauthTokenSecret = value; }
        }

        public string UserId
        {
            get
            {
                return _userId;
            }
            set { _userId = value; }
        }

        public string ScreenName
        {
            get
            {
                return _screenName;
            }
            set { _screenName = value; }
        }

        /// <summary>
        /// For example, "oauth_token=abc&amp;screen_name=bob" sets OauthToken to "abc" and
        /// ScreenName to "bob", leaving the other two null.
        /// </summary>
        public AccessToken(string body)
        {
            var dictionary = new Dictionary<string, string>();
            foreach (var item in body.Split('&'))
            {
                var keyValueItem = item.Split('=');

                // A pair without '=' throws IndexOutOfRangeException, "a=b=c" keeps only "b", and
                // a repeated key makes Add throw ArgumentException.
                dictionary.Add(keyValueItem[0], keyValueItem[1]);
            }

            if (dictionary != null)
            {
                // Only these four keys are read; any other key is ignored, and values are stored
                // exactly as split, with no decoding.
                if (dictionary.ContainsKey("oauth_token"))
                {
                    OauthToken = dictionary["oauth_token"];
                }
                if (dictionary.ContainsKey("oauth_token_secret"))
                {
                    OauthTokenSecret = dictionary["oauth_token_secret"];
                }
                if (dictionary.ContainsKey("user_id"))
                {
                    UserId = dictionary["user_id"];
                }
                if (dictionary.ContainsKey("screen_name"))
                {
                    ScreenName = dictionary["screen_name"];
                }
            }


        }
    }
}
