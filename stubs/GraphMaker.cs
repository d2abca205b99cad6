// Stand-in for the Graph Maker asset's WMG_Axis_Graph and WMG_Series, a paid Unity asset that
// cannot be had here. It holds only the members that the scripts in src/ call, written from those
// callers: the graph keeps the axis values and label lists it is given and counts its redraws, and
// the series keeps its points. Nothing is rendered.
using System.Collections.Generic;
using UnityEngine;

public class WMG_Axis_Graph : MonoBehaviour
{
	public List<bool> xAxisArrows = new List<bool>();
	public List<bool> yAxisArrows = new List<bool>();
	public List<string> xAxisLabels = new List<string>();
	public List<string> yAxisLabels = new List<string>();
	public float xAxisMaxValue;
	public float yAxisMaxValue;
	public float yAxisMinValue;
	public int yAxisNumTicks;
	public float xAxisLength;
	public float yAxisLength;
	public bool yAxisTicksRight;
	public float yAxisLabelSpacingX;
	/// <summary>How often refreshGraph drew the graph.</summary>
	public int refreshCount;

	public void refreshGraph() { refreshCount++; }
}

public class WMG_Series : MonoBehaviour
{
	public List<Vector2> pointValues = new List<Vector2>();
}
