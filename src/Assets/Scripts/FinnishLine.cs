/*
 * When a Player-tagged collider enters this trigger, plays the finish particles and reloads scene
 * 0 after TimeDelays seconds.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
public class FinnishLine : MonoBehaviour
{
    [SerializeField]
    ParticleSystem particleSystemFinish;

    [SerializeField]
    private float TimeDelays = 2f;

    private void OnTriggerEnter2D(Collider2D colli)
    {
        if (colli.tag == "Player")
        {
            particleSystemFinish.Play();
            // Entering again before the reload schedules another LoadScene call.
            Invoke("LoadScene",TimeDelays);
        }
        
    }

    private void LoadScene()
    {
        SceneManager.LoadScene(0);
    }
}
