// The start: does the engine's part for the login scene.
using System;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public static class LoginScene
{
    /// <summary>
    /// Links the three fields into a vertical chain (email, then password, then submit) through
    /// selectOnUp and selectOnDown, and hooks the submit button to the manager's LoginButton. The
    /// down links are set afterwards because each target does not exist yet inside the earlier
    /// initializers.
    /// </summary>
    public static (PlayfabManager, ChangeInput) Build()
    {
        var email = new InputField { name = "Email" };
        var password = new InputField { name = "Password", selectOnUp = email };
        var submit = new Button { name = "Submit", selectOnUp = password };
        email.selectOnDown = password;
        password.selectOnDown = submit;
        var manager = new PlayfabManager
        {
            messageText = new Text(),
            loginRegisterBox = new GameObject(),
            loggedInText = new GameObject { activeSelf = false }
        };
        submit.onClick = manager.LoginButton;
        return (manager, new ChangeInput { fistInput = email, submitButton = submit });
    }

    // One frame with the key pressed.
    public static void Play(ChangeInput changeInput, string key)
    {
        // A key string such as "LeftShift+Tab" splits on '+' into KeyCode values that are held for
        // this one frame. A name outside the enum makes Enum.Parse throw.
        Input.keys = Array.ConvertAll(key.Split('+'), Enum.Parse<KeyCode>);
        changeInput.SendMessage("Update");
    }

    public static void Main(string[] args)
    {
        var (manager, changeInput) = Build();
        manager.SendMessage("Start");
        changeInput.SendMessage("Start");
        foreach (var key in args)
        {
            Play(changeInput, key);
            // Prints the name of the selected object after each key, or an empty line when nothing
            // is selected.
            Console.WriteLine(EventSystem.current.currentSelectedGameObject?.name);
        }
        Console.WriteLine(manager.messageText.text + "\n" + SceneManager.loadedScene);
    }
}
