/*
 * Signs into PlayFab as soon as the scene starts, using a custom id that is stored once per
 * install. On success it hides the login box, shows the logged-in text and loads MainMenu. On
 * failure it shows PlayFab's error report in messageText.
 */
using PlayFab;
using PlayFab.ClientModels;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class PlayfabManager : MonoBehaviour
{
    [Header("Login/register box")]
    public Text messageText;
    public InputField emailInput;
    public InputField passwordInput;


    [Header("Other")]
    public GameObject loginRegisterBox;
    public GameObject loggedInText;

    void Start()
    {
        LoginButton();
    }

    public void LoginButton()
    {
        // The id comes from PlayerPrefs key "Account"; a fresh install stores a new one.
        // CreateAccount makes a new account for an id not seen before.
        if (PlayerPrefs.GetString("Account") == "")
        {
            PlayerPrefs.SetString("Account", System.Guid.NewGuid().ToString());
        }
        // The CustomId sent is the stored id wrapped in brackets and quotes.
        var request = new LoginWithCustomIDRequest
        {
            TitleId = "YOUR_TITLE_ID",
            CreateAccount = true,
            CustomId = "[\"" + PlayerPrefs.GetString("Account") + "\"]"
        };
        // The request is asynchronous, so LoginButton returns at once and one of the callbacks
        // runs later.
        PlayFabClientAPI.LoginWithCustomID(request, result => OnLoginSuccess(result), error => OnError(error));
    }

    void OnLoginSuccess(LoginResult result)
    {
        messageText.text = "Logged in!";
        loginRegisterBox.SetActive(false);
        loggedInText.SetActive(true);
        // LoadScene replaces this scene, so the UI changes just above are visible only until
        // MainMenu loads.
        SceneManager.LoadScene("MainMenu");
    }

    void OnError(PlayFabError error)
    {
        // The same report goes to the user and to the log.
        messageText.text = error.GenerateErrorReport();
        Debug.Log("Error while logging in/creating account!");
        Debug.Log(error.GenerateErrorReport());
    }
}
