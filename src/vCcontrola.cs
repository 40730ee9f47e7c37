/*
 * Component exposing a public vCcontrolaL method whose body is empty, so calling it has no effect.
 */
using UnityEngine;

public class vCcontrola : MonoBehaviour {

	public void vCcontrolaL(){
	}
}
