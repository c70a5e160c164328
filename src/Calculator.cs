/*
 * Process parses varst and kg as integers, shows a varsta-banded fraction of kg in rezultat and
 * eau, a varsta-banded multiple of kg in cant, and fixed percentages of that multiple in the other
 * Text fields.
 */
using UnityEngine;
using UnityEngine.UI;

public class Calculator : MonoBehaviour {

	public InputField kg; //kilograme
	public InputField varst; //varsta
	public Text cant; //afisare apa
	public Text rezultat; // afisare apa corporala

	public Text sang;
	public Text rein;
	public Text coeur;
	public Text poumon;
	public Text intestin;
	public Text muscles;
	public Text graisse;
	public Text squelet;
	public Text cuir;
	public Text organes;

	public Text masse;
	public Text eau;

	private int varsta;
	private double kg2;
	private double apa;

	private double a = 0;


	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	public void Process ()
	{

		// int.Parse throws on empty or non-integer text, leaving every output unchanged.
		varsta = int.Parse(varst.text);

		if(varsta <= 12)
		{
			a = int.Parse(kg.text);
			// The arithmetic is on the double a, so kg 7 gives 5.6 rather than a truncated value.
			a = a*8/10;
			rezultat.text = a.ToString();
			eau.text = a.ToString();
		}
		if(varsta > 12 && varsta <= 30)
		{
			a = int.Parse(kg.text);
			a = a*6/10;
			rezultat.text = a.ToString();
			eau.text = a.ToString();
		}
		if(varsta > 30)
		{
			a = int.Parse(kg.text);
			a = a*46/100;
			rezultat.text = a.ToString();
			eau.text = a.ToString();
		}

		// These five bands cover every integer varsta, so cant is always written and a ends with
		// its value.
		if(varsta < 2)
		{
			a = int.Parse(kg.text);
			a*=150;
			cant.text = a.ToString();
		}

		if(varsta >= 2 && varsta <=6)
		{
			a = int.Parse(kg.text);
			a*=100;
			cant.text = a.ToString();
		}

		if(varsta >=7 && varsta <= 10)
		{
			a = int.Parse(kg.text);
			a*=80;
			cant.text = a.ToString();
		}

		if(varsta >= 11 && varsta <=18)

		{
			a = int.Parse(kg.text);
			a*=50;
			cant.text = a.ToString();

			
		}

		if(varsta >=19)

		{
			a = int.Parse(kg.text);
			a*=30;
			cant.text = a.ToString();
		}

		// a is reused below, so apa holds the cant value; kg 70 with varsta 25 gives 2100, so sang
		// shows 210.
		apa = a;

		kg2 = int.Parse(kg.text);
		masse.text = kg2.ToString();

		a = apa*10/100;
		sang.text = a.ToString();

		a = apa*5/100;
		coeur.text = a.ToString();

		a = apa*4/100;
		poumon.text = a.ToString();

		a = apa*3/100;
		intestin.text = a.ToString();

		a = apa*11/100;
		rein.text = a.ToString();

		a = apa*12/100;
		graisse.text = a.ToString();

		a = apa*50/100;
		muscles.text = a.ToString();

		a = apa*10/100;
		squelet.text = a.ToString();

		a = apa*9/100;
		cuir.text = a.ToString();

		a = apa*1.5/100;
		organes.text = a.ToString();

	}
}
