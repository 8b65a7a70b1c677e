// SocialConnector の代わり (stand-in for SocialConnector): 電話の共有シートは出せないので、共有する内容を書く。
using UnityEngine;

public static class SocialConnector
{
	public static void Share(string text, string url, string textureUrl = null) =>
		Engine.Print("share " + text + " " + url + (textureUrl == null ? "" : " " + textureUrl));
}
