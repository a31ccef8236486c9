// Engine stand-in (UnityEngine): objects, game objects, components, behaviours and the tree of
// transforms. A destroyed object tests as false and equals null, as in the engine.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Object
	{
		string isim = "";
		internal bool yokEdildi;
		public virtual string name { get => isim; set => isim = value; }

		public static implicit operator bool (Object o) => !ReferenceEquals (o, null) && !o.yokEdildi;
		public static bool operator == (Object a, Object b)
		{
			bool av = a, bv = b;
			return av && bv ? ReferenceEquals (a, b) : av == bv;
		}
		public static bool operator != (Object a, Object b) => !(a == b);

		/// <summary>With a delay, the object goes when that much game time has passed; without, at the end of the frame.</summary>
		public static void Destroy (Object nesne, float t = 0) => Dongu.YokEt (nesne, t);
		/// <summary>Copies the object and its children; references inside the copy point into the copy. Awake runs at once.</summary>
		public static GameObject Instantiate (GameObject asil, Vector3 position, Quaternion rotation) => Dongu.Kopyala (asil, position, rotation);
		public static T[] FindObjectsOfType<T> () where T : Component => Dongu.Bilesenler<T> ().ToArray ();
		internal Object Kopya () => (Object)MemberwiseClone ();
	}

	public class GameObject : Object
	{
		public string tag = "Untagged";
		public Transform transform;
		internal bool aktif = true, varlik;
		internal List<Component> bilesenler = new List<Component> ();

		public GameObject (string name = "GameObject")
		{
			this.name = name;
			transform = new Transform { gameObject = this };
			bilesenler.Add (transform);
			Dongu.nesneler.Add (this);
		}

		public GameObject gameObject => this;
		public bool activeSelf => aktif;
		public bool activeInHierarchy => aktif && (transform.parent is null || transform.parent.gameObject.activeInHierarchy);

		public void SetActive (bool deger)
		{
			if (aktif == deger) return;
			aktif = deger;
			Dongu.Uyandir (this);
		}

		public T AddComponent<T> () where T : Component, new ()
		{
			T bilesen = new T { gameObject = this };
			bilesenler.Add (bilesen);
			Dongu.Uyandir (this);
			return bilesen;
		}

		public T GetComponent<T> ()
		{
			foreach (Component c in bilesenler)
				if (c is T t && !c.yokEdildi) return t;
			return default;
		}

		/// <summary>Depth first, on active objects only, this one included.</summary>
		public T GetComponentInChildren<T> ()
		{
			if (!activeInHierarchy) return default;
			T bulunan = GetComponent<T> ();
			for (int i = 0; bulunan == null && i < transform.cocuklar.Count; i++)
				bulunan = transform.cocuklar[i].gameObject.GetComponentInChildren<T> ();
			return bulunan;
		}

		/// <summary>
		/// The options argument is only handed down to the children and never read, so
		/// RequireReceiver changes nothing here; in Unity that option makes a message that no
		/// method receives log an error.
		/// </summary>
		public void BroadcastMessage (string yontem, object deger, SendMessageOptions secenek)
		{
			if (!activeInHierarchy) return;
			foreach (Component c in bilesenler.ToArray ())
				if (c is MonoBehaviour mb) Dongu.Mesaj (mb, yontem, deger);
			foreach (Transform cocuk in transform.cocuklar.ToArray ())
				cocuk.gameObject.BroadcastMessage (yontem, deger, secenek);
		}

		/// <summary>
		/// A tag that was never defined gives null here, and an empty array from the next method,
		/// whereas Unity throws for a tag that is not defined.
		/// </summary>
		public static GameObject FindGameObjectWithTag (string etiket) => Dongu.nesneler.Find (g => g.tag == etiket && g.activeInHierarchy);
		public static GameObject[] FindGameObjectsWithTag (string etiket) => Dongu.nesneler.FindAll (g => g.tag == etiket && g.activeInHierarchy).ToArray ();
	}

	public class Component : Object
	{
		public GameObject gameObject;
		public Transform transform => gameObject.transform;
		public string tag { get => gameObject.tag; set => gameObject.tag = value; }
		public override string name { get => gameObject.name; set => gameObject.name = value; }
		public T GetComponent<T> () => gameObject.GetComponent<T> ();
		public T GetComponentInChildren<T> () => gameObject.GetComponentInChildren<T> ();
		public void BroadcastMessage (string yontem, object deger, SendMessageOptions secenek) => gameObject.BroadcastMessage (yontem, deger, secenek);
	}

	public class Behaviour : Component
	{
		/// <summary>
		/// A plain field: assigning it runs nothing at that moment, whereas in Unity setting
		/// enabled on a behaviour of an active object calls its OnEnable or OnDisable.
		/// </summary>
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool uyandi, basladi;
		public Coroutine StartCoroutine (IEnumerator adimlar) => Dongu.EsYordamBaslat (this, adimlar);
		/// <summary>Stops only the coroutine that runs this very enumerator.</summary>
		public void StopCoroutine (IEnumerator adimlar) => Dongu.EsYordamDurdur (adimlar);
		public Coroutine StartCoroutine (string yontem) =>
			Dongu.EsYordamBaslat (this, (IEnumerator) Dongu.YontemBul (this, yontem, 0).Invoke (this, null), yontem);
		/// <summary>Stops the coroutines that this behaviour started by that method's name.</summary>
		public void StopCoroutine (string yontem) => Dongu.EsYordamDurdur (this, yontem);
	}

	public class Coroutine
	{
		internal MonoBehaviour sahip;
		internal IEnumerator adimlar;
		internal string ad;
		internal double devamZamani;
		internal long devamKaresi;
	}

	/// <summary>Position and rotation, local to the parent and in the world; no scale.</summary>
	public class Transform : Component, IEnumerable
	{
		internal Transform ebeveyn;
		internal List<Transform> cocuklar = new List<Transform> ();
		Vector3 yerelKonum;
		Quaternion yerelDonus = Quaternion.identity;

		/// <summary>A new parent keeps the world position and rotation.</summary>
		public Transform parent {
			get => ebeveyn;
			set {
				Vector3 konum = position;
				Quaternion donus = rotation;
				ebeveyn?.cocuklar.Remove (this);
				ebeveyn = value;
				value?.cocuklar.Add (this);
				position = konum;
				rotation = donus;
			}
		}
		public Vector3 localPosition { get => yerelKonum; set => yerelKonum = value; }
		public Quaternion localRotation { get => yerelDonus; set => yerelDonus = value; }
		public Vector3 position {
			get => ebeveyn is null ? yerelKonum : ebeveyn.position + ebeveyn.rotation * yerelKonum;
			set => yerelKonum = ebeveyn is null ? value : Quaternion.Inverse (ebeveyn.rotation) * (value - ebeveyn.position);
		}
		public Quaternion rotation {
			get => ebeveyn is null ? yerelDonus : ebeveyn.rotation * yerelDonus;
			set => yerelDonus = ebeveyn is null ? value : Quaternion.Inverse (ebeveyn.rotation) * value;
		}
		public Vector3 localEulerAngles { get => yerelDonus.eulerAngles; set => yerelDonus = Quaternion.Euler (value); }
		public Vector3 eulerAngles { get => rotation.eulerAngles; set => rotation = Quaternion.Euler (value); }
		public Vector3 forward => rotation * Vector3.forward;
		public Vector3 up => rotation * Vector3.up;
		public Vector3 right => rotation * Vector3.right;
		public Matrix4x4 worldToLocalMatrix => new Matrix4x4 { donus = Quaternion.Inverse (rotation) };
		public Transform root => ebeveyn is null ? this : ebeveyn.root;
		public int childCount => cocuklar.Count;
		public Transform GetChild (int indeks) => cocuklar[indeks];
		/// <summary>
		/// Only direct children are matched, by exact name; Unity's Transform.Find also takes a
		/// path such as a/b and searches down it, which finds nothing here.
		/// </summary>
		public Transform Find (string ad) => cocuklar.Find (c => c.name == ad);
		public IEnumerator GetEnumerator () => cocuklar.ToArray ().GetEnumerator ();
		public void LookAt (Transform hedef) => LookAt (hedef.position);
		public void LookAt (Vector3 hedef) => rotation = Quaternion.LookRotation (hedef - position, Vector3.up);
		public void Rotate (Vector3 eksen, float aci) => yerelDonus = yerelDonus * Quaternion.AngleAxis (aci, eksen);
		public Vector3 InverseTransformDirection (Vector3 yon) => Quaternion.Inverse (rotation) * yon;
	}
}
