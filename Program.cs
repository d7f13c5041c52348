// Does the Unity host's part: a wheel and a beetle, and a frame for each line read, holding the keys that the line names.
using UnityEngine;

var body = new Rigidbody();
var wheel = new ExampleWheelController { acceleration = 1000, motionVectorRenderer = new Renderer() };
var wiggle = new beatlewiggle();
wheel.SendMessage("Start");
wiggle.SendMessage("Start");
while (Console.ReadLine() is { } line)
{
    Input.keys = line;
    Time.time += Time.deltaTime;
    wheel.SendMessage("Update");
    wiggle.SendMessage("LateUpdate");
    Console.WriteLine($"spin {body.angularVelocity} motion {wheel.motionVectorRenderer.material.floats[Shader.PropertyToID("_MotionAmount")]:F2} wiggle {wiggle.transform.localRotation.eulerAngles}");
}
