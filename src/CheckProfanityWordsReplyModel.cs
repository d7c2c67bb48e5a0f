/*
 * A Unity component whose Start and Update callbacks do nothing.
 */
using UnityEngine;

public class CheckProfanityWordsReplyModel : MonoBehaviour
{
	void Start () {
	}
	
	void Update () {
	}
}
