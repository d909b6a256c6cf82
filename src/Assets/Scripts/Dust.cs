/*
 * Plays the dust particles while this body touches a Ground-tagged object and stops them when that
 * contact ends.
 */
using UnityEngine;

public class Dust : MonoBehaviour
{
    [SerializeField]
    ParticleSystem dust;

    private void OnCollisionEnter2D(Collision2D colli)
    {
        if(colli.gameObject.tag == "Ground" )
        {
            dust.Play();
        }
    }

    private void OnCollisionExit2D(Collision2D colli)
    {
        if(colli.gameObject.tag == "Ground")
        {
            dust.Stop();
        }


    }
}
