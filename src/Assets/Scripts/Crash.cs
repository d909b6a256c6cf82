/*
 * On contact with a Ground-tagged trigger, halts player input, plays the crash particles and
 * reloads scene 0 after TimeDelays seconds.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Crash : MonoBehaviour
{
    [SerializeField]
    ParticleSystem particleSysteCrash;

    [SerializeField]
    private float TimeDelays = 2f;

    private void OnTriggerEnter2D(Collider2D colli)
    {
        if(colli.tag == "Ground")
        {
            FindObjectOfType<PlayerController>().StopMove();
            particleSysteCrash.Play();
            // With the default 2 seconds, the particles run that long before LoadScene replaces
            // the scene.
            Invoke("LoadScene", TimeDelays);
        }
    }

    private void LoadScene()
    {
        SceneManager.LoadScene(0);
    }
}
