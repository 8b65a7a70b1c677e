/*
 * Plays sound effects on request. Another script sends "SE_name" to the SoundManegers object, as
 * ST07base does with SE_kacya, and that method passes the clip of the same name to PlayOneShot.
 * The AudioSource is looked up on every call, so the object needs one whenever a sound is sent.
 */
using UnityEngine;

/// <summary>
/// "SoundManegers" の効果音。SE_xxx はそれぞれ自分のクリップを AudioSource で一回鳴らす。
/// </summary>
public class SoundManegers : MonoBehaviour {
	
	/// <summary>
	/// These clips are public so they can be set from outside; under the example host, each one
	/// left null becomes an empty clip named after its field.
	/// </summary>
	public AudioClip clear;
	public AudioClip kacya;
	public AudioClip doorakanai;
	public AudioClip fultu;
	public AudioClip itemget;
	public AudioClip sentaku;
	public AudioClip switch01;
	public AudioClip switch02;
	public AudioClip nathazushi;
	public AudioClip nechnechi;
	
	void SE_clear () { GetComponent<AudioSource>().PlayOneShot(clear); }
	void SE_kacya () { GetComponent<AudioSource>().PlayOneShot(kacya); }
	void SE_doorakanai () { GetComponent<AudioSource>().PlayOneShot(doorakanai); }
	void SE_fultu () { GetComponent<AudioSource>().PlayOneShot(fultu); }
	void SE_itemget () { GetComponent<AudioSource>().PlayOneShot(itemget); }
	void SE_sentaku () { GetComponent<AudioSource>().PlayOneShot(sentaku); }
	void SE_switch01 () { GetComponent<AudioSource>().PlayOneShot(switch01); }
	void SE_switch02 () { GetComponent<AudioSource>().PlayOneShot(switch02); }
	void SE_nathazushi () { GetComponent<AudioSource>().PlayOneShot(nathazushi); }
	void SE_nechnechi () { GetComponent<AudioSource>().PlayOneShot(nechnechi); }
}
