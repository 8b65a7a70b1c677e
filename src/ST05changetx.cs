/*
 * Swaps this object's main texture to one of seven assigned textures when it receives a ChangeT00
 * to ChangeT06 message, such as those ST05base sends to the saikoro objects by counter value.
 * Renderer.material gives this renderer its own material instance, so only this object changes.
 */
using UnityEngine;

public class ST05changetx : MonoBehaviour {
    /// <summary>
    /// Texture for ChangeT00; each field after it pairs with the ChangeT method of the same number.
    /// </summary>
    public Texture St11Texture00;
    public Texture St11Texture01;
    public Texture St11Texture02;
    public Texture St11Texture03;
    public Texture St11Texture04;
    public Texture St11Texture05;
    public Texture St11Texture06;


    private void ChangeT00()
    {
        GetComponent<Renderer>().material.mainTexture = St11Texture00;
    }

    private void ChangeT01()
    {
        GetComponent<Renderer>().material.mainTexture = St11Texture01;
    }
    private void ChangeT02()
    {
        GetComponent<Renderer>().material.mainTexture = St11Texture02;
    }
    private void ChangeT03()
    {
        GetComponent<Renderer>().material.mainTexture = St11Texture03;
    }
    private void ChangeT04()
    {
        GetComponent<Renderer>().material.mainTexture = St11Texture04;
    }
    private void ChangeT05()
    {
        GetComponent<Renderer>().material.mainTexture = St11Texture05;
    }
    private void ChangeT06()
    {
        GetComponent<Renderer>().material.mainTexture = St11Texture06;
    }
}
