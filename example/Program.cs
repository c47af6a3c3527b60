// Plays the Unity host's part: builds the scene, runs a frame a line of input, prints the scene.
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.EventSystems;
using Object = UnityEngine.Object;

new GameObject().AddComponent<EventSystem>();
var prefab = new GameObject();
var line = prefab.AddComponent<Line>();
line.lineRenderer = prefab.AddComponent<LineRenderer>();
line.edgecolider = prefab.AddComponent<EdgeCollider2D>();
// A prefab is an asset, not in the scene.
Object.Destroy(prefab);
new GameObject().AddComponent<LineCreater>().linePrefabe = prefab;
new GameObject().AddComponent<LineLimiter>();
var car = new GameObject();
car.AddComponent<Rigidbody2D>().isKinematic = true;
car.AddComponent<NewBehaviourScript>();

string input;
while ((input = Console.ReadLine()) != null)
{
    var words = input.Split(' ');
    Input.touches = [];
    if (Enum.TryParse(words[0], out TouchPhase phase))
    {
        Input.touches = [new Touch { phase = phase }];
        Input.mousePosition = new Vector3(float.Parse(words[1]), float.Parse(words[2]), 0);
    }
    else
    {
        Send(input);
    }
    Send("Update");
    MonoBehaviour.Tick(0.1f);
    foreach (var drawn in Object.scene.Select(o => o.GetComponent<Line>()).Where(l => l != null))
    {
        Console.Write($"{drawn.gameObject.name}: {string.Join(" ", drawn.lineRenderer.positions)}, {drawn.edgecolider.points.Length} collider points; ");
    }
    Console.WriteLine("car " + (car.GetComponent<Rigidbody2D>().isKinematic ? "kinematic" : "dynamic"));
}

// Messages may change the scene, so it is copied first.
void Send(string message)
{
    foreach (var component in Object.scene.SelectMany(o => o.components).ToList())
    {
        component.SendMessage(message);
    }
}
