/*
 * Builds the scene with LoginScene.Build, presses keys through Play, and checks the selection held
 * in EventSystem.current and what a login changed. That selection, the stub's account set and the
 * environment variables behind PlayerPrefs are all static, so they carry over between tests.
 */
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;
using Xunit;
using static LoginScene;

public class LoginSceneTests
{
    [Fact]
    public void TabFollowsTheLinks()
    {
        var (_, changeInput) = Build();
        changeInput.SendMessage("Start");
        Play(changeInput, "Tab");
        Play(changeInput, "Tab");
        Play(changeInput, "LeftShift+Tab");
        Assert.Equal("Password", EventSystem.current.currentSelectedGameObject.name);
        EventSystem.current.currentSelectedGameObject = null;
        Play(changeInput, "Tab");
        Assert.Null(EventSystem.current.currentSelectedGameObject);
    }

    [Fact]
    public void ReturnLogsIn()
    {
        // The stub's PlayerPrefs reads environment variables, so this removes a saved "Account"
        // value left by an earlier run.
        System.Environment.SetEnvironmentVariable("Account", null);
        var (manager, changeInput) = Build();
        changeInput.submitButton.interactable = false;
        Play(changeInput, "Return");
        Assert.Null(manager.messageText.text);
        changeInput.submitButton.interactable = true;
        Play(changeInput, "Return");
        Assert.Equal(("Logged in!", false, true, "MainMenu"), (manager.messageText.text, manager.loginRegisterBox.activeSelf, manager.loggedInText.activeSelf, SceneManager.loadedScene));
        manager.LoginButton();
        Assert.NotEqual("[\"\"]", Assert.Single(PlayFab.PlayFabClientAPI.customIds));
    }
}
