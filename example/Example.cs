#!/usr/bin/env dotnet
#:project ../src/Assembly-CSharp.csproj
#:include ExampleScene.cs
using UnityEngine;

// Each argument is a purchase index; the frame after each wakes new components and advances
// coroutines.
ExampleScene scene = new ExampleScene();
foreach (string index in args)
{
    GiftManager.Instance.PaySuccess(index);
    Engine.Frame();
}
Console.WriteLine(scene);
