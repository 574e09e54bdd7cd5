#:include ../src/*.cs
#:include ../stubs/*.cs
using UnityEngine;

var call = new UIBaseDrawCall { Depth = 5 };
var root = new Transform();
root.components.Add(call);
var child = new Transform { parent = root };
UIBaseDrawCall._UIBaseDrawCallList.Add(call);
UIBaseDrawCall.UpdateUIBaseDrawCall();
var found = UIBaseDrawCall.Find<UIBaseDrawCall>(child);
System.Console.WriteLine($"depth {found.Depth}, render queue {found.GetRenderQueue()}");
