/*
 * Shows one quiz answer on a button: Setup stores its text, correctness flag and callback, then
 * shows the button. A press plays the matching sound and passes the text and flag to the callback.
 */
using UnityEngine;
using UnityEngine.UI;

public class AnswerButton : MonoBehaviour
{
    [Header("UI")]
    public Text label;

    [Header("Audio")]
    public AudioSource correctSound;   // SFX for correct answer
    public AudioSource wrongSound;     // SFX for wrong answer

    private Button button;
    private string currentText;
    private bool isCorrect;
    private System.Action<string, bool> onClick;

    private void Awake()
    {
        button = GetComponent<Button>();
    }

    public void Setup(string text, bool correct, System.Action<string, bool> callback)
    {
        currentText = text;
        isCorrect = correct;
        onClick = callback;

        if (label != null)
        {
            label.text = text;
        }

        // The button is fetched here if Setup runs before Awake; removing old listeners stops
        // repeated Setup calls from firing OnPressed more than once per click.
        if ((button ??= GetComponent<Button>()) != null)
        {
            button.onClick.RemoveAllListeners();
            button.onClick.AddListener(OnPressed);
        }

        // Reactivates a button that Hide turned off.
        gameObject.SetActive(true);
    }

    private void OnPressed()
    {
        // Play appropriate sound
        if (isCorrect)
        {
            if (correctSound != null) correctSound.Play();
        }
        else
        {
            if (wrongSound != null) wrongSound.Play();
        }

        onClick?.Invoke(currentText, isCorrect);
    }

    public void Hide()
    {
        gameObject.SetActive(false);
    }
}
