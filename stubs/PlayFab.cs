// Stand-in for the PlayFab sign-in service: accounts in memory, no network.
using System;
using System.Collections.Generic;
using PlayFab.ClientModels;

namespace PlayFab
{
    public class PlayFabError(string errorMessage)
    {
        public string GenerateErrorReport() => errorMessage;
    }

    public static class PlayFabClientAPI
    {
        public static readonly HashSet<string> customIds = new();

        /// <summary>
        /// Runs a callback before returning, whereas the real client runs it later, after a network
        /// reply.
        /// </summary>
        public static void LoginWithCustomID(LoginWithCustomIDRequest request, Action<LoginResult> resultCallback, Action<PlayFabError> errorCallback)
        {
            if (customIds.Contains(request.CustomId) || request.CreateAccount && customIds.Add(request.CustomId))
            {
                resultCallback(new LoginResult());
            }
            else
            {
                errorCallback(new PlayFabError("AccountNotFound"));
            }
        }
    }
}

namespace PlayFab.ClientModels
{
    public class LoginWithCustomIDRequest
    {
        public string TitleId;
        public bool CreateAccount;
        public string CustomId;
    }

    public class LoginResult { }
}
