using UnityEngine;

/// <summary>
/// Drives one vehicle input from a touch button. OnPress stores the held state and Update applies
/// it each frame.
/// </summary>
public class Kod_TekrarliButon : MonoBehaviour
{
	bool mIsPressed;
    Kod_Arayuz_Oyunici kod_Arayuz_Oyunici;
    Kod_OyunMerkezi kod_OyunMerkezi;
    VehicleParent kod_Araba_GercekveYapay;
    public enum ButonGorevi
    {
        Araba_Gaz,Araba_Fren, Araba_Sola,Araba_Saga,nitro,elFreni
    }
    public ButonGorevi butonGorevi;
    Kod_TekrarliButon kod_kardesTekrarliButon;
    public GameObject kardesTekrarliButon;//Sola ve Sağa gitmek için iki buton aynı anda basılırsa araba sabit miktarda sağa gidiyor
    public float gazTusuDegeri;//aşamalı olarak hızlılanıyan araba için
    public float frenTusuDegeri;//aşamalı olarak hızlılanıyan araba için
    public float donusTusuDegeri;//aşamalı olarak hızlılanıyan araba için
    public float elFreniDegeri;
    private void Start()
    {
        kod_Arayuz_Oyunici =GameObject.FindGameObjectWithTag("Arayuz").GetComponent<Kod_Arayuz_Oyunici>();
        kod_OyunMerkezi = GameObject.FindGameObjectWithTag("OyunMerkezi").GetComponent<Kod_OyunMerkezi>();
        kod_Araba_GercekveYapay = GameObject.FindGameObjectWithTag("oyuncu").GetComponent<VehicleParent>();
        // Only the throttle, brake and steering buttons look up a sibling. Nitro and handbrake
        // never read kardesTekrarliButon, so it may stay empty on them.
        if (butonGorevi != ButonGorevi.nitro && butonGorevi != ButonGorevi.elFreni)//nitro butonu sağa dönüş için kullanılan butnonun kardeşi değil
        {//nitro butonu sağa dönüş yapan butonun kitro kullanılmadığında basma işlemi yaptığını görüyor
            //| buna çözüm olarak sadece sağa dönüş butonunun ona kardeş nitro butonunun düşmemesi için bu şekilde basma ayarladım.
            //elfrenide aynı
            kod_kardesTekrarliButon = kardesTekrarliButon.GetComponent<Kod_TekrarliButon>();
        }
    }
    void OnPress(bool isPressed)
    {
        mIsPressed = isPressed;
    }
	void Update () {
        // Outside the running state nothing is applied, not even the release reset, so the vehicle
        // keeps its last inputs.
        if (kod_OyunMerkezi.oyunDurumu == Kod_OyunMerkezi.OyunDurumu.Oynaniyor)
        {
            if (mIsPressed == true)
            {
                PerformAction(true);
            }
            else
            {
                PerformAction(false);
            }
        }
	}
    void PerformAction(bool basiliyorMu)
    {
        if (basiliyorMu)
        {
            switch (butonGorevi)
            {
                case ButonGorevi.Araba_Gaz:
                    // Throttle ramps by 2 per second. At 60 fps each frame adds about 0.033, so it
                    // reaches 1 in half a second. Releasing sets the vehicle input and this field to 0.
                    kod_Araba_GercekveYapay.SetAccel(gazTusuDegeri = Mathf.MoveTowards(gazTusuDegeri, 1,Time.deltaTime * 2));
                    break;
                case ButonGorevi.Araba_Fren:
                    // The interface flag stays true while brake is held and is cleared on release.
                    kod_Arayuz_Oyunici.freneBasiliyorMu = true;
                    kod_Araba_GercekveYapay.SetBrake(frenTusuDegeri = Mathf.MoveTowards(frenTusuDegeri, 1, Time.deltaTime * 2));
                    break;
                case ButonGorevi.Araba_Sola:
                    // Steering ramps at 1 per second, half the throttle rate, so full lock takes
                    // about a second from centre.
                    kod_Araba_GercekveYapay.SetSteer(donusTusuDegeri= Mathf.MoveTowards(donusTusuDegeri,-1, Time.deltaTime));
                    break;
                case ButonGorevi.Araba_Saga:
                    kod_Araba_GercekveYapay.SetSteer(donusTusuDegeri = Mathf.MoveTowards(donusTusuDegeri, 1, Time.deltaTime));
                    break;
                case ButonGorevi.nitro:
                    kod_Araba_GercekveYapay.SetBoost(true);
                    break;
                case ButonGorevi.elFreni:
                    kod_Araba_GercekveYapay.SetEbrake(elFreniDegeri = Mathf.MoveTowards(elFreniDegeri, 1, Time.deltaTime * 2));
                    break;
                default:
                    break;
            }
        }
        else
        {
            switch (butonGorevi)
            {
                case ButonGorevi.Araba_Gaz:
                    kod_Araba_GercekveYapay.SetAccel(gazTusuDegeri = 0);
                    break;
                case ButonGorevi.Araba_Fren:
                    kod_Araba_GercekveYapay.SetBrake(frenTusuDegeri = 0);
                    kod_Arayuz_Oyunici.freneBasiliyorMu = false;
                    break;
                case ButonGorevi.Araba_Sola:
                    donusTusuDegeri = 0;
                    break;
                case ButonGorevi.Araba_Saga:
                    donusTusuDegeri = 0;
                    // Steering is centred only when the sibling turn button isn't held, so it
                    // doesn't cancel the other direction.
                    if (!kod_kardesTekrarliButon.mIsPressed)//eğer kardeşbuton basili değilse
                    {
                        kod_Araba_GercekveYapay.SetSteer(0);
                    }
                    break;
                case ButonGorevi.nitro:
                    kod_Araba_GercekveYapay.SetBoost(false);
                    break;
                case ButonGorevi.elFreni:
                    kod_Araba_GercekveYapay.SetEbrake(elFreniDegeri = 0);
                    break;
                default:
                    break;
            }

        }
    }
	
}
