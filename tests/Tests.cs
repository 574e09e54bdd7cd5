#:include ../src/*.cs
#:include ../stubs/*.cs
#:package xunit.v3@4.0.3
using UnityEngine;
using Xunit;
using static UIBaseDrawCall;

public class DrawCallTests
{
    class Counter : UIBaseDrawCall
    {
        public int calls;
        public override void SetRenderQueue() { calls++; if (_UIBaseDrawCallList.Count == 1) _UIBaseDrawCallList.Add(new Counter()); }
    }

    [Fact]
    public void FindNearest()
    {
        var parent = new Transform();
        var child = new Transform { parent = parent };
        var up = new UIBaseDrawCall();
        parent.components.Add(up);
        Assert.Same(up, Find<UIBaseDrawCall>(child));
        var near = new UIBaseDrawCall();
        child.components.Add(near);
        Assert.Same(near, Find<UIBaseDrawCall>(child));
        Assert.Null(Find<UIWidget>(child));
        Assert.Null(Find<UIBaseDrawCall>(null));
    }

    [Fact]
    public void UpdateReachesAddedOnNextCall()
    {
        var first = new Counter();
        _UIBaseDrawCallList.Add(first);
        UpdateUIBaseDrawCall();
        var added = (Counter)_UIBaseDrawCallList[^1];
        Assert.Equal(0, added.calls);
        UpdateUIBaseDrawCall();
        Assert.Equal(1, added.calls);
    }
}
