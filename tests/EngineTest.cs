using System;
using System.IO;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test starts from a clean engine and reads what the scripts report from the log.
/// </summary>
public abstract class EngineTest
{
    readonly StringWriter log = new StringWriter();

    protected EngineTest()
    {
        Engine.Reset();
        vp_Input.Held.Clear();
        AdManager.instance = null;
        GameManager.instance = null;
        Console.SetOut(log);
    }

    protected string Log => log.ToString();

    protected int Count(string line) => Log.Split('\n').Count(l => l == line);
}
