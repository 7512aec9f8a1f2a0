// The start: sets the scene up as the inspector would, plays it and presses the buttons given.
using System;
using System.Reflection;
using UnityEngine;

var die = new GameObject();
var body = die.AddComponent<Rigidbody>();
var roll = die.AddComponent<ApplyForceInRandomDirection>();
(roll.forceAmount, roll.jumpForce) = (3, 5);
var dice = die.AddComponent<DiceColor>();
dice.Dice = new();
(dice.RedColor, dice.GreenColor, dice.YellowColor, dice.BlueColor, dice.BlackColor) = (new(1, 0, 0), new(0, 1, 0), new(1, 1, 0), new(0, 0, 1), new(0, 0, 0));
(dice.WhiteColor, dice.BrownColor, dice.GreyColor, dice.OrangeColor, dice.PinkColor) = (new(1, 1, 1), new(0.6f, 0.3f, 0), new(0.5f, 0.5f, 0.5f), new(1, 0.5f, 0), new(1, 0.75f, 0.8f));
var panel = new GameObject();
// Hidden at the start, so the printed flag turns True only when a script shows the panel.
panel.SetActive(false);
var rate = die.AddComponent<RateGame>();
rate.RateGamePanel = panel;
MonoBehaviour[] scripts = { roll, dice, rate, die.AddComponent<ShareRate>(), die.AddComponent<SimpleAds>() };
// One frame, Math.Round(1/60 × 60) = 1, so every script's Start runs before any step.
MonoBehaviour.Play(1 / 60.0, scripts);
foreach (var step in args)
{
    // The first script in array order that declares a public instance method of that name is the
    // button.
    var button = Array.Find(scripts, s => s.GetType().GetMethod(step, BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly) != null);
    // A number wins over a name: "239" plays 14340 frames.
    if (double.TryParse(step, out var seconds)) MonoBehaviour.Play(seconds, scripts);
    else if (button != null) button.GetType().GetMethod(step).Invoke(button, null);
    else Console.WriteLine($"No button calls {step}");
    // The tests read this line after every step.
    Console.WriteLine($"{body.velocity} {dice.Dice.color} panel shown {panel.activeSelf}");
}
