// Plays Unity's part: builds the level, then a frame for each line typed.
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;

// Private instance members: used both to find private ParticleSystem fields to fill and private
// message methods such as Start or Update.
const BindingFlags hidden = BindingFlags.NonPublic | BindingFlags.Instance;
Collider2D ground = null, player = null;

SceneManager.load = sceneBuildIndex =>
{
    // Clearing both lists first makes each load start a fresh level with no pending invokes.
    GameObject.scene.Clear();
    MonoBehaviour.invoked.Clear();
    var slope = new GameObject { tag = "Ground" };
    ground = slope.AddComponent<Collider2D>();
    slope.AddComponent<SurfaceEffector2D>();
    var rider = new GameObject { tag = "Player" };
    player = rider.AddComponent<Collider2D>();
    rider.AddComponent<Rigidbody2D>();
    rider.AddComponent<PlayerController>();
    rider.AddComponent<Crash>();
    rider.AddComponent<Dust>();
    new GameObject().AddComponent<FinnishLine>();
    // A snapshot, since filling fields adds particle components to the scene during the loop.
    foreach (var script in GameObject.scene.OfType<MonoBehaviour>().ToList())
    {
        foreach (var field in script.GetType().GetFields(hidden).Where(f => f.FieldType == typeof(ParticleSystem)))
        {
            // The field name becomes the tag, so each particle system is named in the output.
            field.SetValue(script, new GameObject { tag = field.Name }.AddComponent<ParticleSystem>());
        }
        Send(script, "Start");
    }
};
SceneManager.LoadScene(0);

while (Console.ReadLine() is string line)
{
    Input.held = line.Split();
    Time.time += Time.deltaTime;
    foreach (var script in GameObject.scene.OfType<MonoBehaviour>())
    {
        // Every line sends either enter or exit, so staying grounded needs "land" on each line.
        Send(script, Input.held.Contains("land") ? "OnCollisionEnter2D" : "OnCollisionExit2D", new Collision2D { gameObject = ground.gameObject });
        if (Input.held.Contains("crash"))
        {
            Send(script, "OnTriggerEnter2D", ground);
        }
        if (Input.held.Contains("finish"))
        {
            Send(script, "OnTriggerEnter2D", player);
        }
        Send(script, "Update");
    }
    // Example: an Invoke with delay 1 made at time 0.5 is due at 1.5 and runs on the third line.
    foreach (var due in MonoBehaviour.invoked.Where(i => i.time <= Time.time).ToList())
    {
        MonoBehaviour.invoked.Remove(due);
        Send(due.script, due.name);
    }
    Console.WriteLine(string.Join(", ", GameObject.scene.SelectMany(c => c.GetType().GetFields().Select(f => $"{c.tag} {f.Name} {f.GetValue(c)}"))));
}

// Public methods aren't matched by these flags, and absent methods are skipped.
void Send(MonoBehaviour script, string message, params object[] values) => script.GetType().GetMethod(message, hidden)?.Invoke(script, values);
