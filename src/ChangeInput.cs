/*
 * Lets the keyboard drive UI focus: Tab moves to the next selectable, Shift+Tab to the previous
 * one, and Return presses the submit button. Start caches the current EventSystem and focuses
 * fistInput, then Update polls the keys every frame.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class ChangeInput : MonoBehaviour
{
    private EventSystem system;
    public Selectable fistInput; 
    public Button submitButton;

    private void Start()
    {
        system = EventSystem.current;
        fistInput.Select();
    }

    private void Update()
    {
        // The Shift check must come before the plain Tab branch, because GetKeyDown(Tab) is true
        // in both cases.
        if (Input.GetKeyDown(KeyCode.Tab) && (Input.GetKey(KeyCode.LeftShift) || Input.GetKey(KeyCode.RightShift)))
        {
            // If nothing is focused, or the focused object has no Selectable, current is null and
            // the key press does nothing.
            Selectable current = system.currentSelectedGameObject != null ? system.currentSelectedGameObject.GetComponent<Selectable>() : null;
            // "Previous" and "next" follow each Selectable's Up and Down navigation neighbours,
            // not the order in the hierarchy.
            Selectable previousSelectable = current != null ? current.FindSelectableOnUp() : null;

            if (previousSelectable != null)
            {
                previousSelectable.Select();
            }
        }
        else if (Input.GetKeyDown(KeyCode.Tab))
        {
            Selectable current = system.currentSelectedGameObject != null ? system.currentSelectedGameObject.GetComponent<Selectable>() : null;
            Selectable nextSelectable = current != null ? current.FindSelectableOnDown() : null;

            if (nextSelectable != null)
            {
                nextSelectable.Select();
            }
        } else if (Input.GetKeyDown(KeyCode.Return))
        {
            // A non-interactable button ignores Return, which matches mouse behaviour.
            if(submitButton.interactable)
            {
                submitButton.onClick.Invoke();
                Debug.Log("Button pressed");
            }
        }
    }
}
