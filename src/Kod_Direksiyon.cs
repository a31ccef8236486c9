/*
 * On-screen steering wheel that turns drag input around the sprite's world centre into a steer
 * value for the player's VehicleParent. OnDrag stores the starting pointer angle and marks the
 * wheel as held. While held, Update adds the frame-to-frame change of that angle to
 * direksiyonEgim. After OnDragEnd, Update eases direksiyonEgim back to zero. Each frame that does
 * not return early rotates the sprite and calls SetSteer.
 */
using UnityEngine;

public class Kod_Direksiyon: MonoBehaviour
{
	public float maksimumDonusAcisi = 500f;
	public Vector2 deltaPivot = Vector2.zero;
	public float direksiyonDuzelmeHizi = 200f;
	
	public Texture2D direksiyonTexture;
	
	/// <summary>
	/// Stays -1 until a touch drag stores UICamera.currentTouchID, so Update can follow the same
	/// finger.
	/// </summary>
	private int parmakId = -1;
	private float direksiyonEgim = 0f;
	private bool direksiyonTutuluyor = false;
	private Rect direksiyonKonum;
	private Vector2 direksiyonMerkez;
	private float direksiyonEskiEgim = 0f;
	
	public bool fareIleKullaniliyorMu=false;
	public UISprite direksiyonResim;
	public VehicleParent kod_Araba_GercekveYapay;
	public float donusTusuDegeri;
	void Start()
	{
		kod_Araba_GercekveYapay=GameObject.FindGameObjectWithTag("oyuncu").GetComponent<VehicleParent>();
		direksiyonResim=GetComponent<UISprite>();
		direksiyonTutuluyor = false;
		direksiyonMerkez=direksiyonResim.worldCenter;
		direksiyonEgim = 0f;
	}
	
	
	void Update()
	{
		float yeniEgim=0;
		if (direksiyonTutuluyor)
		{
			if (fareIleKullaniliyorMu == true)
			{
				Vector2 pozisyon = Input.mousePosition;
				// Vector2.Angle is unsigned (0 to 180), so the side test below supplies the sign.
				// Example: moving from straight up to 30 degrees right of centre lowers
				// direksiyonEgim by 30.
				yeniEgim = Vector2.Angle(Vector2.up, pozisyon - direksiyonMerkez);
				// Near the centre the angle jumps sharply, so within 20 pixels the tilt is left
				// unchanged. direksiyonEskiEgim is still updated further down.
				if (Vector2.Distance(pozisyon, direksiyonMerkez) > 20f)
				{
					if (pozisyon.x > direksiyonMerkez.x)
					{
						direksiyonEgim -= (yeniEgim - direksiyonEskiEgim);
					}
					else
					{
						direksiyonEgim += (yeniEgim - direksiyonEskiEgim);
					}
				}
				
			}
			else
			{
				Vector2 pozisyon=new Vector2();
				// If no touch has the stored finger id, pozisyon stays at (0,0) and is measured
				// from there.
				foreach (Touch dokunma in Input.touches)
				{
					if (dokunma.fingerId == parmakId)
					{
						pozisyon = dokunma.position;
					}
				}
				yeniEgim = Vector2.Angle(Vector2.up, pozisyon - direksiyonMerkez);
				
				if (Vector2.Distance(pozisyon, direksiyonMerkez) > 10f)
				{
					if (pozisyon.x > direksiyonMerkez.x)
					{
						direksiyonEgim -= (yeniEgim - direksiyonEskiEgim);
					}
					else
					{
						direksiyonEgim += (yeniEgim - direksiyonEskiEgim);
					}
				}
				
			}
			// The tilt is clamped to plus or minus maksimumDonusAcisi, which is 500 by default.
			direksiyonEgim = Mathf.Clamp(direksiyonEgim, -maksimumDonusAcisi, maksimumDonusAcisi);
			direksiyonEskiEgim = yeniEgim;
		}
		else if (false == Mathf.Approximately(0f, direksiyonEgim))
		{
			// Returns toward zero at direksiyonDuzelmeHizi degrees per second. At 200 and 60 fps
			// that is about 3.3 per frame.
			float geciciDeger = direksiyonDuzelmeHizi * Time.deltaTime;
			if (Mathf.Abs(geciciDeger) > Mathf.Abs(direksiyonEgim))
			{
				direksiyonEgim = 0f;
				
				// This early return skips the rotation and SetSteer for this frame. On the next
				// frame Approximately(0, 0) is true, so the zero is applied then.
				return;
			}
			
			
			if (direksiyonEgim>0f)
			{
				direksiyonEgim -= geciciDeger;
			}
			else
			{
				direksiyonEgim += geciciDeger;
			}
		}
		// The tilt is scaled by 4.5 for both outputs. A tilt of 10 gives 45 degrees of sprite
		// rotation and a steer of -0.45. Any tilt beyond about 22.2 saturates the steer at plus or
		// minus 1.
		transform.eulerAngles=Vector3.forward* direksiyonEgim*4.5f;
		donusTusuDegeri=Mathf.Clamp((-direksiyonEgim*4.5f)/100f,-1f,1f);
		kod_Araba_GercekveYapay.SetSteer(donusTusuDegeri);
	}
	
	
	void OnDrag(Vector2 v2)
	{
		// The start angle is taken only on the first drag event. This keeps the first Update from
		// counting the whole angle from up as a turn.
		if (false == direksiyonTutuluyor)
		{
			if (true == fareIleKullaniliyorMu)
			{
				Vector2 pozisyon = Input.mousePosition;
				direksiyonEskiEgim = Vector2.Angle(Vector2.up, pozisyon - direksiyonMerkez);
			}
			else
			{
				parmakId = UICamera.currentTouchID;
				Vector2 pozisyon = new Vector2();
				foreach (Touch dokunma in Input.touches)
				{
					if (dokunma.fingerId == parmakId)
					{
						pozisyon = dokunma.position;
						direksiyonEskiEgim = Vector2.Angle(Vector2.up, pozisyon - direksiyonMerkez);
					}
				}
			}
		}
		
		direksiyonTutuluyor = true;
	}
	
	void OnDragEnd()
	{
		direksiyonTutuluyor = false;
	}
}
