using System;
using UnityEngine;
using UnityEngine.UI;

var gameObject = new GameObject();
var button = gameObject.AddComponent<Button>();
var answerButton = gameObject.AddComponent<AnswerButton>();
answerButton.label = new GameObject().AddComponent<Text>();
answerButton.correctSound = new GameObject().AddComponent<AudioSource>();
answerButton.wrongSound = new GameObject().AddComponent<AudioSource>();

for (var i = 0; i < args.Length; i++)
{
    answerButton.Setup(args[i], i == 0, (text, correct) => Console.WriteLine(
        $"{text}: {(correct ? "right" : "wrong")}, label {answerButton.label.text}, shown {gameObject.activeSelf}, " +
        $"sounds {answerButton.correctSound.isPlaying} {answerButton.wrongSound.isPlaying}"));
    button.onClick.Invoke();
    answerButton.Hide();
}
Console.WriteLine($"shown {gameObject.activeSelf}");
