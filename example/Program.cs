// Runs each job of the wrappers once against the stand-in runtime in stubs/, which plays the game's
// part only as far as it must: a few native bodies, one concrete node asset and one concrete
// determinant asset.
using System;
using System.Linq;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Runtime;
using ST.StateMachines.Domain;
using ST.StateMachines.FrameworksAndDrivers;
using Pairs = Il2CppSystem.Collections.Generic.List<Il2CppSystem.ValueTuple<ST.StateMachines.FrameworksAndDrivers.NodeAsset, ST.StateMachines.FrameworksAndDrivers.NextStateDeterminantAsset>>;

var determinant = new INextStateDeterminant(NativeRuntime.New("INextStateDeterminant"));
NativeRuntime.DefineClass("TalkNodeAsset", "NodeAsset");
NativeRuntime.SetBody("TalkNodeAsset", "CreateNode", (_, _) => NativeRuntime.New("CommentNode"));
NativeRuntime.DefineClass("AfterTalkDeterminantAsset", "NextStateDeterminantAsset");
NativeRuntime.SetBody("AfterTalkDeterminantAsset", "CreateNextStateDeterminant", (_, _) => determinant.Pointer);
unsafe
{
	// The body reads the first argument slot as a pointer to a float, so Evaluate answers true
	// only for a positive delta: 0.016 gives true and 0 gives false.
	NativeRuntime.SetBody("CommentNode", "Evaluate", (_, args) => *(float*)args[0] > 0);
	NativeRuntime.SetBody("WaitCharacterInput", "Evaluate", (_, args) => *(float*)args[0] > 0);
}
// Only this query is overridden; the other four keep the plain body for bool methods, which
// answers false.
NativeRuntime.SetBody("CommentNode", "CanSayNextSentence", (_, _) => true);
NativeRuntime.SetBody("WaitCharacterInput", "MoveNextNode", (_, _) => NativeRuntime.New("CommentNode"));
NativeRuntime.SetBody("StateMachineAsset", "Initialize", (_, _) => NativeRuntime.New("StateMachine"));
// PairList has no parent and no fields; it only gives the Pairs wrapper a native object whose
// pointer can be stored in assets and read back.
NativeRuntime.DefineClass("PairList", null);
NativeRuntime.Calls.Clear();

// The constructor runs the native .ctor, whose plain body stores its argument into
// _nextStateDeterminant, which is why the field reads back the same pointer.
var node = new CommentNode(determinant);
Show($"CommentNode's _nextStateDeterminant is the determinant it was made with: {node._nextStateDeterminant.Pointer == determinant.Pointer}");

node.Start();
bool evaluated = node.Evaluate(0.016f);
node.End();
node.Say();
// The interpolated string is built before Show runs, so the five query calls made inside it are
// also listed, after Start, Evaluate, End and Say.
Show($"Evaluate(0.016) = {evaluated}, CanSayNextSentence = {node.CanSayNextSentence()}, DoesPlayerSubmit = {node.DoesPlayerSubmit()}, "
	+ $"NeedSkipAnimation = {node.NeedSkipAnimation()}, ShouldAutoPlay = {node.ShouldAutoPlay()}, AnimationWait = {node.AnimationWait()}");

var wait = new WaitCharacterInput();
wait.Start();
evaluated = wait.Evaluate(0f);
wait.End();
Show($"Evaluate(0) = {evaluated}, MoveNextNode gave {Describe(wait.MoveNextNode())}");

// TalkNodeAsset declares its own CreateNode through SetBody, so the call reaches that override
// rather than the abstract NodeAsset body.
Show($"CreateNode gave {Describe(new NodeAsset(NativeRuntime.New("TalkNodeAsset")).CreateNode())}");

Show($"CreateNextStateDeterminant gave {Describe(new NextStateDeterminantAsset(NativeRuntime.New("AfterTalkDeterminantAsset")).CreateNextStateDeterminant())}");

Show($"NodeList made: {new NodeList().Pointer != IntPtr.Zero}");

var machineAsset = new StateMachineAsset();
var pairs = new Pairs(NativeRuntime.New("PairList"));
machineAsset.assets = pairs;
Show($"assets read back as the list set: {machineAsset.assets.Pointer == pairs.Pointer}, Initialize gave {Describe(machineAsset.Initialize())}");

// The first call reaches a NodeAsset object whose CreateNode has only the abstract body, which
// throws natively and comes back as Il2CppException; the second fails with NullReferenceException
// before any native call.
Show($"abstract CreateNode: {Error(() => new NodeAsset().CreateNode())}; wrapper without a native object: {Error(() => new CommentNode(IntPtr.Zero).Say())}");

// null here means the native call returned no object.
static string Describe(Il2CppSystem.Object result) => result == null ? "null" : result.GetType().Name;

static string Error(Action call)
{
	try
	{
		call();
		return "no error";
	}
	catch (Exception e) when (e is Il2CppException or NullReferenceException)
	{
		return $"{e.GetType().Name}: {e.Message}";
	}
}

static void Show(string result)
{
	Console.WriteLine($"{result}; native calls: {string.Join(", ", NativeRuntime.Calls.Select(call => call.Call))}");
	// Clearing after each print means every line lists only the native calls made since the
	// previous Show.
	NativeRuntime.Calls.Clear();
}
