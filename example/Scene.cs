#!/usr/bin/env dotnet
#:include ../src/*.cs
#:include ../stubs/*.cs
#:property Nullable=disable
// Plays Unity's part for one scene: builds it, calls Start and Update, hands it the clicks.
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

var c = new AnimController { exitPanel = new GameObject(), tgexit = new Toggle() };
for (int i = 0; i < c.toggleButton.Length; i++)
{
    c.toggleButton[i] = new Toggle();
    c.toggleButton[i].gameObject.components.Add(new AudioSource());
    c.background[i] = new GameObject();
    c.background[i].components.Add(new Animator());
}
void Call(string name) => typeof(AnimController).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, null);
string List(Func<int, bool> f) => string.Join(" ", Enumerable.Range(0, c.toggleButton.Length).Where(f));
Call("Start");
string line;
while ((line = Console.ReadLine()) != null)
{
    if (line == "exit") { c.tgexit.isOn = !c.tgexit.isOn; c.exitP(); }
    else if (line == "no") c.exitPP();
    else if (line == "yes") c.exitApp();
    else if (int.TryParse(line, out var n)) c.toggleButton[n].isOn = !c.toggleButton[n].isOn;
    Call("Update");
    Console.WriteLine($"open {List(i => c.background[i].GetComponent<Animator>().bools.GetValueOrDefault("IsOpen"))}; sound {List(i => c.toggleButton[i].GetComponent<AudioSource>().enabled)}; exit panel {c.exitPanel.activeSelf}");
}
