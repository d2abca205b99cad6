/*
 * Runs one calendar component outside the Unity player. The constructor resets the engine's static
 * state, creates the component from its type name, builds two axis graphs that share GameObjects
 * with their series, sets them into the component's public fields by name, and calls Start. Step
 * turns one text command into queued GUI input or a held key, then runs the fixed frames, Update
 * and, unless Update asked to quit, OnGUI. Show turns the controls that OnGUI recorded, and the
 * graphs that are active, back into text.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;
using UnityEngine;

/// <summary>
/// Does what the Unity player and the scene do for one calendar component: creates it, hands it the
/// scene's objects, calls Start, and runs its frames with the input of each step.
/// </summary>
public class Player
{
	/// <summary>About a second of fixed frames, the back key's cooldown in every script.</summary>
	public const int FixedUpdatesPerStep = 50;

	public readonly MonoBehaviour app;
	public readonly WMG_Axis_Graph graphKisoTaion, graphTaiju;
	public readonly WMG_Series seriesKisoTaion, seriesTaiju;

	public Player(string component, string dataPath, int width, int height, SystemLanguage language)
	{
		// Makes numbers parse and print with a dot on any machine, so typed "36.6" and Show's
		// output agree.
		CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
		Screen.width = width;
		Screen.height = height;
		// AutoRotation never swaps the sides, so the given size holds until the component picks a
		// fixed orientation.
		Screen.orientation = ScreenOrientation.AutoRotation;
		Application.persistentDataPath = dataPath;
		Application.systemLanguage = language;
		// The engine state is static and survives an earlier Player, as after a restart, so the
		// quit flag, styles, controls, input and keys are reset here.
		Application.quitRequested = false;
		GUI.skin = new GUISkin();
		GUI.backgroundColor = Color.defaultBackground;
		GUI.drawn.Clear();
		GUI.queued.Clear();
		Input.held.Clear();

		// The name is looked up in the assembly that defines WMG_Series; an unknown name, or a
		// class that is not a MonoBehaviour, is rejected.
		Type type = typeof(WMG_Series).Assembly.GetType(component);
		if (type == null || !type.IsSubclassOf(typeof(MonoBehaviour)))
		{
			throw new ArgumentException("no such component: " + component);
		}
		app = (MonoBehaviour)Activator.CreateInstance(type);
		app.gameObject = new GameObject(component);

		// These object names and the field names below must match the component's public fields;
		// GetField returns null for a missing one, and SetValue then throws.
		GameObject lineKisoTaion = new GameObject("lineWMG_Axis_GraphKisoTaion");
		GameObject lineTaiju = new GameObject("lineWMG_Axis_GraphTaiju");
		graphKisoTaion = Graph(lineKisoTaion);
		graphTaiju = Graph(lineTaiju);
		seriesKisoTaion = lineKisoTaion.AddComponent<WMG_Series>();
		seriesTaiju = lineTaiju.AddComponent<WMG_Series>();
		Wire("uir", new GameObject("uir"));
		Wire("lineWMG_Axis_GraphKisoTaion", lineKisoTaion);
		Wire("lineWMG_Axis_GraphTaiju", lineTaiju);
		Wire("scriptWMG_Axis_GraphKisoTaion", graphKisoTaion);
		Wire("scriptWMG_Axis_GraphTaiju", graphTaiju);
		Wire("scriptWMG_SeriesKisoTaion", seriesKisoTaion);
		Wire("scriptWMG_SeriesTaiju", seriesTaiju);

		Call("Start");
	}

	/// <summary>
	/// Gives each axis two arrows and gives the x axis seven labels, 0 to 30 in steps of 5.
	/// </summary>
	static WMG_Axis_Graph Graph(GameObject line)
	{
		WMG_Axis_Graph graph = line.AddComponent<WMG_Axis_Graph>();
		graph.xAxisArrows.AddRange(new[] { true, true });
		graph.yAxisArrows.AddRange(new[] { true, true });
		graph.xAxisLabels.AddRange(new[] { "0", "5", "10", "15", "20", "25", "30" });
		return graph;
	}

	void Wire(string field, object value)
	{
		app.GetType().GetField(field).SetValue(app, value);
	}

	/// <summary>Calls one of the component's event methods. Like Unity, an exception is logged and the run goes on.</summary>
	void Call(string method)
	{
		try
		{
			// NonPublic lets private event methods be found; a component without the method makes
			// GetMethod return null, and that exception is not caught here.
			app.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(app, null);
		}
		catch (TargetInvocationException e)
		{
			Console.Error.WriteLine(method + ": " + e.InnerException);
		}
	}

	/// <summary>
	/// Queues one command's input and runs one step: the fixed frames, one Update and one OnGUI.
	/// Returns false when the app has quit.
	/// </summary>
	public bool Step(string command)
	{
		// The limit of 3 keeps the rest in words[2], so "type 2 my memo" types "my memo"; a blank
		// line gives words[0] == "" and only redraws.
		string[] words = command.Trim().Split(' ', 3);
		switch (words[0])
		{
		case "":
		case "show":
			break;
		case "tap":
			// Skips "tap " and keeps the target; a bare "tap" throws ArgumentOutOfRangeException,
			// which Program treats as not a command.
			string target = command.Trim().Substring(4);
			// "#3" names the fourth button by its number, which starts at 0 in each group; any
			// other text matches a button's trimmed text.
			if (target.StartsWith("#"))
			{
				GUI.queued.Add(new QueuedInput { group = "button", number = int.Parse(target.Substring(1)) });
			}
			else
			{
				GUI.queued.Add(new QueuedInput { group = "button", text = target });
			}
			break;
		case "type":
			// "type 0" with nothing after it types an empty string into field 0.
			GUI.queued.Add(new QueuedInput { group = "textfield", number = int.Parse(words[1]), value = words.Length > 2 ? words[2] : string.Empty });
			break;
		case "toggle":
			GUI.queued.Add(new QueuedInput { group = "toggle", number = int.Parse(words[1]) });
			break;
		case "select":
			// "select" needs both words; the index stays a string until SelectionGrid parses it.
			GUI.queued.Add(new QueuedInput { group = "grid", number = int.Parse(words[1]), value = words[2] });
			break;
		case "back":
			// Escape stays down through every fixed frame and the Update of this step only,
			// because it is cleared right after Update.
			Input.held.Add(KeyCode.Escape);
			break;
		default:
			throw new ArgumentException("unknown command: " + command);
		}

		for (int i = 0; i < FixedUpdatesPerStep; i++)
		{
			Call("FixedUpdate");
		}
		Call("Update");
		Input.held.Clear();
		// Quitting skips OnGUI, so GUI.drawn still holds the screen from the previous step.
		if (Application.quitRequested)
		{
			return false;
		}
		// Clearing just before OnGUI makes the group numbers count only this frame's controls;
		// clearing the queue afterwards drops input that matched no control.
		GUI.drawn.Clear();
		Call("OnGUI");
		GUI.queued.Clear();
		return true;
	}

	/// <summary>The screen as text: its size, a line per control in draw order, then the active graphs.</summary>
	public string Show()
	{
		StringBuilder screen = new StringBuilder();
		screen.AppendLine("screen " + Screen.width + "x" + Screen.height);
		foreach (DrawnControl control in GUI.drawn)
		{
			// Labels carry number -1 and so get no "#".
			string number = control.number < 0 ? string.Empty : "#" + control.number;
			string line;
			if (control.kind == "toggle")
			{
				line = "toggle" + number + (control.on ? " on" : " off");
			}
			else if (control.kind == "grid")
			{
				// Marks the selected item, e.g. items A, B, C with selected 1 give "grid#0 A | *B
				// | C".
				line = "grid" + number + " " + string.Join(" | ", control.items.Select((item, i) => i == control.selected ? "*" + item : item));
			}
			else
			{
				// Escaping newlines keeps each control on one output line.
				line = control.kind + number + "[" + control.fontSize + "] " + control.text.Replace("\n", "\\n");
			}
			if (!control.color.Equals(Color.defaultBackground))
			{
				line += " (" + control.color + ")";
			}
			screen.AppendLine(line);
		}
		AppendGraph(screen, graphKisoTaion, seriesKisoTaion);
		AppendGraph(screen, graphTaiju, seriesTaiju);
		return screen.ToString();
	}

	static void AppendGraph(StringBuilder screen, WMG_Axis_Graph graph, WMG_Series series)
	{
		// A hidden graph's line is left out of Show entirely.
		if (!graph.gameObject.activeSelf)
		{
			return;
		}
		screen.AppendLine("graph " + graph.gameObject.name + " y " + graph.yAxisMinValue + ".." + graph.yAxisMaxValue
			+ " [" + string.Join(" ", graph.yAxisLabels) + "] x " + graph.xAxisMaxValue);
		screen.AppendLine("  points " + string.Join(" ", series.pointValues.Select(point => point.y)));
	}
}
