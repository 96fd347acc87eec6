/*
 * Builds one inactive GameObject holding a Button, an AnswerButton, a label and two sounds. For
 * each command-line argument, it calls Setup with a callback that prints the state, clicks the
 * button and calls Hide. Only the first argument is passed true.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

var gameObject = new GameObject();
// With the object inactive, the stub's AddComponent runs no Awake methods, so any Awake runs
// later, after the label and sounds are set.
gameObject.SetActive(false);
var button = gameObject.AddComponent<Button>();
var answerButton = gameObject.AddComponent<AnswerButton>();
answerButton.label = gameObject.AddComponent<Text>();
answerButton.correctSound = gameObject.AddComponent<AudioSource>();
answerButton.wrongSound = gameObject.AddComponent<AudioSource>();

for (var i = 0; i < args.Length; i++)
{
    answerButton.Setup(args[i], i == 0, (text, correct) => Console.WriteLine(
        $"{text} {correct}, label {answerButton.label.text}, shown {gameObject.activeSelf}, sounds {answerButton.correctSound.isPlaying} {answerButton.wrongSound.isPlaying}"));
    button.onClick.Invoke();
    answerButton.Hide();
}
Console.WriteLine($"shown {gameObject.activeSelf}");
