// Does Unity's part: see README.
using UnityEngine;
using static UnityEngine.GameObject;

// Runs a console loop that plays the part of the engine's frame loop. Each input line moves every
// rigidbody by its velocity, records the typed words as the pressed keys, may deliver one
// collision or trigger message, sends Update to every object, and prints one line describing the
// scene. Whenever the scene list is empty, as on the first pass or after a level load clears it,
// Build creates the current level's objects and they are then sent Start. Add reuses an object
// found by name, so repeated calls with one name stack components on a single object.
T Add<T>(string name) where T : Component, new() => (Find(name) ?? new GameObject(name)).AddComponent<T>();

void Build()
{
    if (Application.loadedLevel == 0)
    {
        Add<Renderer>("play");
        Add<menu>("play");
        Add<Renderer>("quit");
        Add<menu>("quit").isquit = true;
        return;
    }
    Add<Collider>("player").gameObject.tag = "Player";
    Add<zombicontrols>("player");
    Add<Rigidbody>("wheel");
    Add<HingeJoint>("wheel");
    bikecontroll controll = Add<bikecontroll>("wheel");
    controll.potenza = 1;
    controll.bike = Add<Rigidbody>("bike");
    controll.sterzante = Add<Rigidbody>("sterzante");
    Add<GUIText>("comment");
    Add<commento>("zone");
    finale end = Add<finale>("finish");
    end.lmanop = new GameObject("lmanop");
    end.rmanop = new GameObject("rmanop");
    end.camera1 = Add<Camera>("camera1");
    end.camera2 = Add<Camera>("camera2");
    end.scritta = new GameObject("scritta");
    Add<lookat>("camera1").target = controll.bike.transform;
    Add<piedi>("feet").testa = Add<Rigidbody>("testa");
    new GameObject("ground").tag = "collide";
}

string Show(GameObject o) => o.name + string.Concat(o.components.Select(c => " " + c switch
{
    Transform t => t.position + (t.forward == default ? "" : " faces " + t.forward),
    Rigidbody r => "velocity " + r.velocity,
    HingeJoint h => "motor " + h.motor.force,
    Renderer r => r.material.color,
    GUIText g => $"'{g.text}'",
    Camera camera => camera.enabled ? "on" : "off",
    _ => (object)c
})) + (o.active ? "" : " inactive");

for (string line = ""; line != null; line = Console.ReadLine())
{
    foreach (Rigidbody body in scene.SelectMany(o => o.components.OfType<Rigidbody>()))
        body.transform.position += body.velocity;
    Input.keys = line.Split(' ');
    // A line such as "OnTriggerEnter finish" sends the first word as a message to the object named
    // by the second word; trigger messages carry the player's collider, and any other message
    // carries a collision with the ground.
    if (line.StartsWith("On"))
        Find(Input.keys[1])?.SendMessage(Input.keys[0], line.Contains("Trigger") ? Find("player").GetComponent<Collider>() : new Collision { gameObject = Find("ground") });
    // ToArray iterates a copy, so Update handlers that destroy objects or load a level do not
    // change the list being looped over.
    foreach (GameObject o in scene.ToArray())
        o.SendMessage("Update");
    if (scene.Count == 0)
    {
        Build();
        foreach (GameObject o in scene)
            o.SendMessage("Start");
    }
    Console.WriteLine(string.Join(" | ", scene.Select(Show)) + " | cursor " + (Screen.lockCursor ? "locked" : "free"));
}
