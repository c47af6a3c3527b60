/*
 * Collects pointer positions into a stroke, turning each kept point into a line renderer vertex at
 * z 1 and into the edge collider's points. The first call creates the list, and later points are
 * kept only when more than 0.1 units from the last one.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using System.Linq;

public class Line : MonoBehaviour
{
    public LineRenderer lineRenderer;
    public EdgeCollider2D edgecolider;
    List<Vector2> Points;

    public void UpdateLine(Vector2 mousePosition)
    {
        if (Points == null)
        {
            Points = new List<Vector2>();
            SetPoint(mousePosition);

        }
        else
        {

            if (Vector2.Distance(Points.Last(), mousePosition) > 0.1f)
            {
                SetPoint(mousePosition);
            }
        }
    }
    void SetPoint(Vector2 point)
    {
        Points.Add(point);
        lineRenderer.SetVertexCount(Points.Count);
        lineRenderer.SetPosition(Points.Count - 1, new Vector3(point.x, point.y, 1));
        // Skipped for the first point because an edge collider needs at least two points.
        if (Points.Count > 1)
        {
            edgecolider.points = Points.ToArray();
        }
    }
}
