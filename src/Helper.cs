/*
 * Holds inspector-editable settings for a shape marker on a game object: the shape, optional cross
 * and X overlays with their own scales, the polygon side count, the color, and a screen-size lock
 * for orthographic cameras. HelperType lists the shapes that can be chosen.
 */
using UnityEngine;
using UnityEngine.UI;
using System;

public class Helper : MonoBehaviour
{
    [Tooltip("The shape of this helper.")]
    public HelperType type = HelperType.WireCube;

    [Tooltip("If checked, displays a cross (plus sign) on top of the shape selected above.")]
    public bool showCross;

    [Tooltip("If checked, displays an X on top of the shape selected above.")]
    public bool showX;

    [Range(0.1f, 10f), Tooltip("The size of the cross.\tDoes nothing if Show Cross is unchecked above.")]
    public float crossScale = 1f;

    [Range(0.1f, 10f), Tooltip("The size of the X.\tDoes nothing if Show X is unchecked above.")]
    public float xScale = 1f;

    /// <summary>
    /// Range on an int field gives an integer slider, so inspector edits stay between 3 and 10
    /// sides.
    /// </summary>
    [Range(3f, 10f), Tooltip("If you have selected Polygon, this slider determines the number of sides it has.")]
    public int polygonSides = 3;

    [Tooltip("The color of this helper's wireframe.")]
    public Color color = Color.green;

    [Tooltip("If checked, this helper will stay the same size on your screen, even when zooming in and out. Only works with orthographic cameras.")]
    public bool freezeSize = false;

    private float cameraSize;
}

public enum HelperType
{
    Empty,
	WireCube,
    Cube,
	WireSquare,
	Square,
	Circle,
	Triangle,
	Polygon,
    WireSphere,
    Capsule
}
