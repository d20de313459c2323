/*
 * Builds an AccessToken from the first command-line argument and prints its four fields, so
 * args[0] must be given.
 */
#:project ../src/Security.csproj
using QuameNo.DranoVex.Twitter.Service.Model;

var token = new AccessToken(args[0]);
Console.WriteLine($"OauthToken: {token.OauthToken}");
Console.WriteLine($"OauthTokenSecret: {token.OauthTokenSecret}");
Console.WriteLine($"UserId: {token.UserId}");
Console.WriteLine($"ScreenName: {token.ScreenName}");
