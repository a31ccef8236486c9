/*
 * Maps a building number to a two-entry list of display text: a title at index 0 and a description
 * at index 1, in Turkish, English or French. All three lookup methods use the one list held in
 * bilgiListesi. Each empties it, appends the two strings picked by a switch on the number, and
 * returns that same list object rather than a new one. Because the instance is shared, a caller
 * that keeps a returned reference sees its contents replaced by the next call to any of the three
 * methods, in any language. Numbers without a matching case reach a default pair of placeholder
 * strings, so every call yields exactly two entries and never an empty list.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using UnityEngine.SceneManagement;

/// <summary>
/// A Unity component, so it lives on a GameObject and other scripts reach it through that object.
/// Its only state is the reusable output list. Each language method follows the same pattern:
/// clear, switch, add two strings, return. A new language added in that pattern keeps the same
/// contract for callers.
/// </summary>
public class Kod_BinaBilgi : MonoBehaviour {
    /// <summary>
    /// Reused output buffer for every lookup. As a public field of a MonoBehaviour, Unity can
    /// serialize it and show it in the Inspector. The code here never assigns it, so it must
    /// already refer to a list before the first call, because Clear on a null reference throws a
    /// NullReferenceException. Whatever it holds between calls is discarded by the next lookup.
    /// </summary>
    public List<string> bilgiListesi;

    /// <summary>
    /// Turkish lookup. Valid numbers are 1 through 37, and each case adds the site name first and a
    /// prose description second. For example, binaNo 5 clears the list and leaves the city walls
    /// title followed by its description, so Count is 2. Zero, negative numbers and anything above
    /// 37 take the default branch.
    /// </summary>
    public List<string> BinaBilgileriDondur_Turkce(int binaNo)
    {
        // Clearing first is what keeps the result at two entries. Without it each call would
        // append to the previous result, and a second lookup would return four strings with the
        // earlier title still at index 0.
        bilgiListesi.Clear();

        // The switch is the whole data store, with each entry hard-coded per number. The Turkish
        // and English methods use the same numbers for the same sites (1 is the same tomb in both,
        // 37 the same entry), so a case added or renumbered in one needs the matching change in
        // the other.
        switch (binaNo)
        {
            // Every case has two Add calls and a break. A case that added one or three strings
            // would shift what callers find at index 1 and change Count from 2.
            case 1:
                // Index 0 of the result: the short name a caller can show as a heading.
                bilgiListesi.Add("Ertuğrul Gazi Türbesi");
                // Index 1: the long description as a single string with no embedded line breaks,
                // so any wrapping is left to whatever displays it.
                bilgiListesi.Add("13. yüzyıl sonlarında inşa edilen Ertuğrul Gazi Türbesi, Osmanlı Beyliği'nin kurucusu Osman Gazi'nin babası Ertuğrul Gazi'nin Bilecik ilinin Söğüt ilçesinde bulunan türbesidir. Ertuğrul Gazi Türbesi altıgen planlı, üzeri kubbe örtülü olup, dikdörtgen bir girişten sonra içeriye ulaşılmaktadır.");
                // C# forbids falling through from one non-empty case into the next, so each case
                // ends in break. Leaving one out is a compile error, not a silent merge of two
                // sites.
                break;
            case 2:
                bilgiListesi.Add("Manisa Muradiye Camii");
                bilgiListesi.Add("Manisa'nın Sultaniye semtinde bulunan Muradiye Camii III. Murat adına bir külliye olarak 1583-1585 yıllarında yapılmış olup,  Mimar Sinan tarafından  tasarlamıştır. İki minaresi vardır.");
                break;
            case 3:
                bilgiListesi.Add("Bursa Yeşil Türbe");
                bilgiListesi.Add("Bursa'nın sembolü haline gelen  Yeşil Türbe şehrin her tarafından görülmektedir.  Yıldırım Bayezid’in oğlu Sultan Mehmet Çelebi tarafından 1421 yılında yaptırılmıştır.");
                break;
            case 4:
                bilgiListesi.Add("Pamukkale");
                bilgiListesi.Add("Denizli ilinde bulunan eski Hierapolis kenti Pamukkale kaplıca suyu tarafından çökeltilmiş bir tortullu kayaç olan travertenden oluşur. Pamukkale UNESCO tarafından belirlenen Dünya Miras Listesi'nde yer almaktadır. Travertenler görsel zenginliğin yanı sıra kalp, romatizma, göz ve deri rahatsızlıklarına iyi gelmektedir.");
                break;
            case 5:
                bilgiListesi.Add("İstanbul Surları");
                // The three stretches given add up to the stated total: 5.5 + 7.5 + 9 = 22 km.
                bilgiListesi.Add("İstanbul'un çevresinde bulunan, Doğu Roma zamanında yapılmış şehir duvarlarıdır. Surların uzunluğu 22 km'dir. Haliç surları 5,5 km, kara surları 7,5 km, Marmara Surları 9 km'dir.");
                break;
            case 6:
                bilgiListesi.Add("Aya Irini");
                bilgiListesi.Add("İstanbul'da, Topkapı Sarayı'nın birinci avlusunda, Ayasofya Camii'nin yakınında, 4. yy'ın başlarında I. Constantinus (324-337) tarafından yapılan Bizans Kilisesi ve Müzesidir.");
                break;
            case 7:
                bilgiListesi.Add("Ayasofya Camii");
                bilgiListesi.Add("Eski Ayasofya Katedrali Bizans İmparatoru I. Jüstinyen tarafından, MS 532 - 537 yılları arasında  inşa ettirilmiş olup,  1453 yılında (İstanbul'un Fethinden sonra) Fatih Sultan Mehmet tarafından camiye dönüştürülmüştür. Ayasofya eski yunancada kutsal bilgelik anlamına gelir.");
                break;
            case 8:
                bilgiListesi.Add("Urfa Balıklı Göl");
                bilgiListesi.Add("Şanlıurfa da bulunan Hz. İbrahim Peygamberin ateşe atıldıktan sonra düştüğü yer olarak bilinen iki gölden (Halil-ür Rahman ve  Aynzeliha Gölü) oluşur. Şifalı balıkları  ve tarihi eserleri bakımından sıkça ziyaret edilir.");
                break;
            case 9:
                bilgiListesi.Add("Beylerbeyi Sarayı");
                bilgiListesi.Add("Sultan Abdülaziz tarafından 1861-1865 yıllarında mimar Sarkis Balyan'a yaptırılan saray,  İstanbul'un Üsküdar ilçesinin Beylerbeyi semtinde bulunur.  IV. Murad bu sarayda dünyaya gelmiştir.");
                break;
            case 10:
                bilgiListesi.Add("Bursa Ulu Camii");
                bilgiListesi.Add("I. Bayezid tarafından 1396-1400 yılları arasında yaptırılmış olan Bursa Ulu camii ilk olarak zaviye sonradan camii olarak kullanılmıştır. Dikdörtgen planlı camii yaklaşık toplam 5000 metrekare boyutlarında olup 20 kubbe ile örtülüdür.");
                break;
            case 11:
                bilgiListesi.Add("Çanakkale Anıtı");
                bilgiListesi.Add("Gelibolu Yarımadası'nda, Çanakkale Boğazı'nın ucunda Morto Koyu önündeki hisarlık tepe üzerinde yer alan anıttır. 1915 yılında I. Dünya Savaşı sırasında Çanakkale Savaşları'nda hayatını kaybeden 253.000 askerimizin anısına yaptırılmıştır");
                break;
            case 12:
                bilgiListesi.Add("Çırağan Sarayı");
                bilgiListesi.Add("İstanbul ili, Beşiktaş ilçesi, Çırağan Caddesi üzerinde bulunan tarihi saraydır. Çırağan ismi farsçada ışık anlamına gelmektedir. Günümüzde sosyal aktivitelere ve basın toplantılarına ev sahipliği yapmaktadır.");
                break;
            case 13:
                bilgiListesi.Add("Dolmabahçe Sarayı");
                bilgiListesi.Add("İstanbul Beşiktaş'ta, Kabataş'tan Beşiktaş'a uzanan Dolmabahçe Caddesi'yle İstanbul Boğazı arasında, 250.000 m²'lik bir alan üzerinde bulunan sarayın ismidir. Dolmabahçe Sarayı üç katlı, simetrik planlıdır. 285 odası ve 43 salonu vardır. Ayrıca sarayın içinde bahçeleri ve hamamları vardır.");
                break;
            case 14:
                bilgiListesi.Add("Dolmabahçe Saat Kulesi");
                bilgiListesi.Add("Bezmi Alem Valide Sultan Camii ile Dolmabahçe Sarayı'nın Saltanat Kapısı arasında yer alan saat kulesi, 1890-1895 yılları arasında Sultan II. Abdülhamit tarafından yaptırılmıştır. 27 metre yüksekliğinde ve 4 katlı olan kulenin 94 basamağı vardır.Her bir cephesinde saat bulunur. Saatler Fransız imalatıdır ve her biri çalışır durumdadır");
                break;
            case 15:
                bilgiListesi.Add("Galata Kulesi");
                // The dimensions agree with each other: an inner diameter of 8.95 m plus a 3.75 m
                // wall on each side gives 8.95 + 7.5 = 16.45 m, the outer diameter stated.
                bilgiListesi.Add("İstanbul'un Galata semtinde bulunan ve 528 yılında Bizans İmparatoru Anastasius tarafından Fener Kulesi olarak inşa edilen yapı, şehrin önemli sembolleri arasında yer almakta olup, UNESCO tarafından 2013 yılında Dünya Mirası Geçici Listesi'ne dahil edilmiştir. Kulenin yüksekliği 69,90 metre olup duvar kalınlığı 3.75 m, iç çapı 8.95 m, dış çapı da 16.45 metredir. Yapılan statik hesaplamalara göre ağırlığı yaklaşık 10.000 tondur.");
                break;
            case 16:
                bilgiListesi.Add("Halilür Rahman Camii");
                bilgiListesi.Add("Halil-ür Rahman Gölü’nün (Balıklıgöl) güney batı köşesindedir. Eyyübiler döneminde 1211 yılında yapılmıştır. Medrese, mezarlık ve Hz. İbrahim’in ateşe atıldığında düştüğü makamdan meydana gelen külliyedir.");
                break;
            case 17:
                bilgiListesi.Add("Hacı Bayram Veli Camii");
                // The capacity figures are consistent: 4500 indoors plus 1500 outdoors gives the
                // stated total of 6000.
                bilgiListesi.Add("Ankara'nın Altındağ ilçesinin Ulus semtinde bulunan tarihi camii, İlk zaviye olarak hicri 831 yılında (1427/1428) Mimar Mehmet Bey tarafından yapılmıştır. Adını bahçesinde bulunan Hacı Bayram Türbesi’nden alır. Kapalı alanda 4500, açık alanda 1500 olmak üzere toplam 6000 kişinin ibadet yapmasına uygundur.");
                break;
            case 18:
                bilgiListesi.Add("İzmir Saat Kulesi");
                bilgiListesi.Add("İzmir'in Konak ilçesinde bulunan yapı, II. Abdülhamit'in hükümdarlığı (1876-1909) tahta çıkışının 25. yılı için 1901'de Sadrazam Mehmet Said Paşa tarafından mimar Raymond Charles Péré ye yaptırılan kule 25 metre boyunda olup, etrafında dört çeşmesi vardır.");
                break;
            case 19:
                bilgiListesi.Add("Konya Alaaddin Camii");
                bilgiListesi.Add("1220 yılında Konya'da Anadolu Selçuklu Devleti sultanı I. Alaeddin Keykubad tarafından aynı adı taşıyan tepe üzerinde (Alâeddin Tepesi) inşa ettirilmiş camiidir. 8 Anadolu Selçuklu Sultanı burada gömülüdür.");
                break;
            case 20:
                bilgiListesi.Add("Kız Kulesi");
                bilgiListesi.Add("İstanbul Boğazı'nın Marmara Denizi'ne yakın kısmında, Salacak açıklarında Üsküdar'ın sembolü haline gelen, MÖ 24 yıllarına kadar uzanan tarihi bir geçmişe sahip olan kule küçük adacık üzerinde inşa edilmiş yapıdır. Üsküdar’da Bizans devrinden kalan tek eserdir.  Asli görevi geceleri geçen gemilere göz kırpan feneri ile yol göstermesidir.");
                break;
            case 21:
                bilgiListesi.Add("Küçüksu Kasrı");
                bilgiListesi.Add("İstanbul'un Küçüksu semtinde, Göksu Deresi ile Küçüksu Deresi arasında, Boğaziçi'nde Üsküdar-Beykoz sahilyolu üzerinde yer alan kasır, Sultan Abdülmecit tarafından Nigoğos Balyan'a yaptırılmış, inşaatı 1856 yılında tamamlanmıştır. Eski adı 'Göksu Kasrı' olan bu yapı, sadece padişahların dinlenmeleri için vakit geçirdikleri yerdir.");
                break;
            case 22:
                bilgiListesi.Add("Mehmet Ali Paşa Camii");
                bilgiListesi.Add("Yapımına 1830 yılında Kavalalı Mehmet Ali Paşa döneminde başlanan cami, 1848 yılında Mısır Hıdivi Abbas Hilmi Paşa döneminde tamamlanmıştır. Mısır'ın başkenti Kahire tepelerinden birinde yer alan camii, tüm şehre hakim bir konumda bulunur. Mimarı Boşnak Yusuf'tur.");
                break;
            case 23:
                bilgiListesi.Add("Bosna Mostar Köprüsü");
                bilgiListesi.Add("Bosna-Hersek'in Mostar şehrinden geçen, Neretva Nehri üzerinde Mimar Sinan'ın öğrencisi Mimar Hayreddin tarafından 1566 yılında inşa edilen köprüdür. Neretva Nehri'nden 24 metre yüksekte 30 metre uzunluğunda ve 4 metre genişliğinde olan Mostar Köprüsü'nün inşaatında 456 kalıp taş kullanılmıştır.");
                break;
            case 24:
                bilgiListesi.Add("Mısır Dikilitaşı");
                bilgiListesi.Add("Sultanahmet Meydanı'nın güney tarafında, Yılanlı Sütun'un yanında bulunan bir Antik Mısır dikilitaşıdır. MS 390 yılında Roma imparatoru I. Theodosius tarafından Mısır'dan getirilerek şimdiki yerine dikilmiştir. Dikilitaş ilk olarak Mısır firavunu III. Tutmosis tarafından MÖ 15. yüzyılda yaptırılmıştır.");
                break;
            case 25:
                bilgiListesi.Add("Peri Bacaları");
                bilgiListesi.Add("Nevşehir’in Ürgüp ve Göreme yörelerinde rastlanan ve bölgeyi turistik açıdan oldukça zenginleştiren peri bacaları vadi yamaçlarından inen sel sularının ve rüzgarın, tüflerden oluşan yapıyı aşındırmasıyla ortaya çıkan oluşumdur.peri bacaları şapkalı, konili, sütunlu, sivri kayalı ve mantar biçimli olup, çapları ise 1 m ile 15 m arasında değişmektedir");
                break;
            case 26:
                bilgiListesi.Add("Adana Taş Köprü");
                bilgiListesi.Add("Seyhan Nehri üzerinde, Adana kent merkezinde, Adana (Seyhan) ve Karşıyaka (Yüreğir) yakalarını birleştiren, köprüdür. Adana'nın simgesi olarak kabul edilen köprü, Roma İmparatoru Hadrian tarafından yaptırılmıştır. 310 metre uzunluğunda ve 11.40 metre genişliğinde olup  Dünyada kullanımına devam edilen en eski köprüdür.");
                break;
            case 27:
                bilgiListesi.Add("Anadolu Hisarı");
                bilgiListesi.Add("Anadolu Hisarı (Güzelce Hisarı), İstanbul'un Anadoluhisarı semtinde, Göksu Deresi'nin İstanbul Boğazı'na döküldüğü yerdedir. 7.000 metrekarelik bir alan üzerine, Boğazın en dar noktası olan 660 m mesafedeki bölgesine 1395 yılında, Yıldırım Beyazıt tarafından inşa edilmiştir.");
                break;
            case 28:
                bilgiListesi.Add("Pertevniyal Lisesi");
                bilgiListesi.Add("II. Mahmut'un eşi ve Abdülaziz'in annesi Pertevniyal Sultan tarafından yaptırılmıştır. Valde Mektebi adıyla da bilinir. 1998’den bu yana Anadolu Lisesi statüsüne geçmiştir.Türkiye'nin en köklü öğrenim kurumlarından biri olup bir çok ünlü buradan mezun olmuştur.");
                break;
            case 29:
                bilgiListesi.Add("Süleymaniye Camii");
                bilgiListesi.Add("I. Süleyman adına 1551-1557 yılları arasında İstanbul'da Mimar Sinan tarafından inşa edilen yapı, medreseler, kütüphane, hastane, sıbyan mektebi, hamam, imaret, hazire ve dükkânlardan oluşan Süleymaniye Külliyesi'nin bir parçası olarak inşa edilen 4 minareli camiidir.");
                break;
            case 30:
                bilgiListesi.Add("Selimiye Camii");
                bilgiListesi.Add("Edirne'de bulunan, Osmanlı padişahı II. Selim'in Mimar Sinan'a yaptırdığı ve Mimar Sinan'ın (80-90 yaşlarında) 'ustalık eserim' dediği camiidir. Yapımına 1568 yılında başlanmış olup, II. Selim'in ölümünün ardından 14 Mart 1575'te ibadete açılmıştır. UNESCO tarafından 2011 yılında Dünya Mirası olarak tescil edilmiştir.");
                break;
            case 31:
                bilgiListesi.Add("Sultanahmet Camii");
                bilgiListesi.Add("Sultan Ahmet Camii, 1609-1616 yılları arasında Osmanlı Padişahı I. Ahmed tarafından İstanbul'daki tarihî yarımadada, Mimar Sedefkâr Mehmet Ağa'ya yaptırılmıştır. Cami mavi, yeşil ve beyaz renkli İznik çinileriyle bezendiği için ve yarım kubbeleri ve büyük kubbesinin içi de yine mavi ağırlıklı kalem işleri ile süslendiği için Avrupalılarca 'Mavi camii (Blue Mosque)' olarak adlandırılır.");
                break;
            case 32:
                bilgiListesi.Add("Malabadi Köprüsü");
                bilgiListesi.Add("Diyarbakır' ın Silvan ilçe sınırları içerisinde yer alan köprü Artuklu Beyliği tarafından 1147 yılında yapılmıştır. 7 metre eninde ve 150 metre uzunluğunda bir köprüdür. Yüksekliği yaklaşık 19 metredir. Malabadi Köprüsü, dünyada taş köprüler içerisinde kemeri en geniş olandır. Kemerin her iki yanında, iç tarafta kervan ve yolcular tarafından, özellikle kışın zorlu günlerinde barınak olarak kullanılan iki oda bulunmaktadır");
                break;
            case 33:
                bilgiListesi.Add("Tillo Türbesi");
                bilgiListesi.Add("İsmail Fakirullah Türbesi, Siirt'in Tillo ilçesinde yer alan bir yapıdır. İsmail Fakirullah'ın ölümünden sonra, öğrencisi İbrahim Hakkı tarafından 18. yüzyılda yaptırılmıştır. Türbedeki bir düzenek ile her yıl 21 Mart ve 23 Eylül tarihlerinde sabah güneşinin ışıkları sandukanın üzerine 5 dakika yansıtılmaktadır");
                break;
            case 34:
                bilgiListesi.Add("Yivli Minareli Camii");
                bilgiListesi.Add("Antalya'daki ilk İslam yapılarındandır. 13. yüzyıla ait bir Selçuklu eseridir. Minare günümüzde Antalya kentinin sembolü durumuna gelmiştir. Yüksekliği 38m olup 90 basamaklı merdiven ile çıkılmaktadır.");
                break;
            case 35:
                bilgiListesi.Add("İBB Binası");
                bilgiListesi.Add("Şehzadebaşı'nda Saraçhane Parkı'nın güneyinde bulunan İstanbul Büyükşehir Belediyesi'nin yönetim binasıdır. 1953'te bir ulusal yarışma sonucunda birinciliğe değer görülen mimar Nevzat Erol'un projesi esas alınarak inşa edilmiştir.");
                break;
            case 36:
                bilgiListesi.Add("Haydarpaşa Garı");
                bilgiListesi.Add("Devrin Osmanlı padişahı II. Abdülhamit döneminde 1906 yılında başlanmış olup, 1908'de İstanbul - Bağdat Demiryolu hattının başlangıç istasyonu olarak inşa edilen tren garıdır. Gar, TCDD'nin ana istasyonudur. İstanbul'un Anadolu yakasında, Kadıköy'de bulunur.");
                break;
            // Highest numbered Turkish case. Any larger number goes to the default branch below.
            case 37:
                bilgiListesi.Add("ÇINAR HOLDİNG");
                bilgiListesi.Add("Faaliyetine 1987 yılında Çınar Yapı'nın kurulmasıyla başladı. 1990 yıllarında, faizsiz ORTAK TASARRUF SİSTEMİ geliştirildi ve ÇINAR OTOMOTİV kuruldu. Çınarotomotiv'deki büyük basari ve talep karsisinda, 2006 yilinda ÇINARKONUT ÇINAROTOMOTİV şirketi kuruldu ve bu güne kadar yaklaşık 70.000 aile, otomobil ve ev hayaline kavuşturuldu.");
                break;
            // Reached for 0, negative numbers and anything above 37. The title is a generic
            // placeholder. The description contains \n escapes, so a text component showing it
            // breaks onto new lines at those points, not only where its own wrapping would.
            default:
                bilgiListesi.Add("Bina İsmi");
                // Consecutive \n escapes separated only by a space produce a line that holds
                // nothing but that space, which shows as a blank line between the two parts of the
                // text.
                bilgiListesi.Add("Bina bilgisi \n eklenecektir. \n \n Sponsor: \n Lale Yazılım");
                break;
        }
        // Returns the field itself, not a copy. The caller and this component share one list until
        // the next lookup, in any language, overwrites it.
        return bilgiListesi;
    }

    /// <summary>
    /// English counterpart of the Turkish lookup, with the same numbering from 1 through 37 and the
    /// same clear-then-add-two contract. Case 37 and the default branch both give "Coming soon" as
    /// the description, so index 1 alone does not show whether the number was known; only the title
    /// at index 0 differs.
    /// </summary>
    public List<string> BinaBilgileriDondur_English(int binaNo)
    {
        // Empties the same shared list the Turkish method fills. Switching language between calls
        // therefore also discards the previous language's pair.
        bilgiListesi.Clear();

        // Numbers here match the Turkish switch one for one, so a caller can swap between the two
        // methods for the same binaNo and get the same site in the other language.
        switch (binaNo)
        {
            case 1:
                // Titles keep Turkish letters such as ğ, ı and ç even in English, so whatever text
                // component shows them needs glyphs for those characters.
                bilgiListesi.Add("Ertuğrul Gazi Tomb");
                // The English descriptions are not line-by-line matches of the Turkish ones.
                // Several keep fewer figures or sentences, so both texts for a site have to be
                // edited separately.
                bilgiListesi.Add("Ertugrul Gazi Tomb built in the 13th century at the beginning, the founder of the Ottoman principality tomb of Osman Gazi's father in the town of Sögüt Bilecik Ertugrul Gazi. Ertugrul Gazi Tomb hexagonal plan, is covered with a dome, inside the rectangle is reached after an entry.");
                break;
            case 2:
                bilgiListesi.Add("Manisa Muradiye Mosque");
                bilgiListesi.Add("Located in the district of Manisa Muradiye Mosque sultanas in a complex on behalf of Murat III it is made in the years 1583-1585, designed by Mimar Sinan. There are two minarets.");
                break;
            case 3:
                bilgiListesi.Add("Bursa Yeşil Tomb");
                bilgiListesi.Add("Each is seen by the Green Tomb has become a symbol of the city of Bursa. Yildirim Bayezid by his son Sultan Mehmet Celebi was built in 1421.");
                break;
            case 4:
                bilgiListesi.Add("Pamukkale");
                bilgiListesi.Add("Located in Denizli Pamukkale Hierapolis consists of old spa than a tortull travertine rock, precipitated by water. Pamukkale is located in the UNESCO-designated World Heritage List. Travertine, as well as the visual richness of the heart, rheumatism, is good for eye and skin disorders.");
                break;
            case 5:
                bilgiListesi.Add("İstanbul Ramparts");
                bilgiListesi.Add("In the vicinity of Istanbul, the city walls are made on time the Eastern Roman. The length of the wall is 22 km. Golden Horn walls of 5.5 km, 7.5 km to the land walls, Marmara Sur is 9 km.");
                break;
            case 6:
                bilgiListesi.Add("Aya Irini");
                bilgiListesi.Add("In Istanbul, the first courtyard of the Topkapi Palace, the Hagia Sophia Mosque nearby, then the beginning of the 4th century, Constantine I (324-337) by the Byzantine Church and the museum.");
                break;
            case 7:
                bilgiListesi.Add("Ayasofya Mosque");
                bilgiListesi.Add("By Justinian I Byzantine Emperor former St. Sophia Cathedral, 532 - 537 has been built between in 1453 (after the conquest of Istanbul) it was converted into a mosque by Sultan Mehmet the Conqueror. Sophia means wisdom in the ancient Greek sacred.");
                break;
            case 8:
                bilgiListesi.Add("Urfa Pool of Ibrahim");
                bilgiListesi.Add("Sanliurfa is located in the Prophet Abraham thrown into the fire after the fall of the two lakes known as the place where (Halil-ur Rahman and Aynzeliha Lake) occurs. frequently visited historical monuments in terms of healing and fish.");
                break;
            case 9:
                bilgiListesi.Add("Beylerbeyi Palace");
                bilgiListesi.Add("The architect Sarkis Balyan built between 1861-1865 by Sultan Abdulaziz palace, located in the district of Uskudar district of Istanbul Beylerbeyi. Murad IV was born in this palace.");
                break;
            case 10:
                bilgiListesi.Add("Bursa Grand Mosque");
                bilgiListesi.Add("Bayezid I was built between the years 1396-1400 by the Bursa Grand Mosque is the first mosque later used as lodges. Rectangular mosque is a total of approximately 5,000 square meters in size and is covered with 20 domes.");
                break;
            case 11:
                bilgiListesi.Add("Çanakkale Monument");
                bilgiListesi.Add("In Gallipoli, the Dardanelles end Morton memorial is located on the bay in front of the Hisar hill. 1915, who died in Gallipoli during the First World War, was built to commemorate the 253,000 Turkish soldiers");
                break;
            case 12:
                bilgiListesi.Add("Çırağan Palace");
                bilgiListesi.Add("Istanbul province, Besiktas district, is located on the historical Ciragan Palace Street. Ciragan name means light in Persian. Today, social activities and is host to the press conference.");
                break;
            case 13:
                bilgiListesi.Add("Dolmabahçe Palace");
                bilgiListesi.Add("Besiktas Istanbul, extending from the Stone Street with Besiktas in the Dolmabahce Bosporus is the name of the palace, located on an area of 250,000 square meters. Dolmabahce Palace three-storey, symmetrical plan. There are 285 rooms and 43 halls. There are also gardens and baths in the palace.");
                break;
            case 14:
                bilgiListesi.Add("Dolmabahçe Clock Tower");
                bilgiListesi.Add("Bezmiâlem Sultan Mosque, Dolmabahçe Palace clock tower located between the Sultanate Gate, between the years 1890-1895 was built by Sultan Abdul Hamid II. The 27 meters high and has 94 step of the 4-storey tower. Each wall has a clock. Watches and each case is the French manufacturing works");
                break;
            case 15:
                bilgiListesi.Add("Galata Tower");
                // Of the Turkish figures, this text keeps only the height, outer diameter and
                // weight. It uses a dot for decimals (69.90) and a comma for thousands (10,000).
                bilgiListesi.Add("It located in the Galata district of Istanbul and 528 years of the Byzantine Emperor Anastasius by the lighthouse tower was built as the building is among the important symbols of the city. UNESCO in 2013, was included in the World Heritage Tentative List. The height of the tower is 69.90 meters and 16.45 meters, the outer diameter. Weight is about 10,000 tons.");
                break;
            case 16:
                bilgiListesi.Add("Halilür Rahman Mosque");
                bilgiListesi.Add("Khalil-ur Rahman Lake (Fish Lake) located at the south west corner. Ayyubid era, was built in 1211. The madrasa complex is formed from the authorities when he dropped the cemetery and the Prophet Abraham thrown into fire.");
                break;
            case 17:
                bilgiListesi.Add("Hacı Bayram Veli Mosque");
                // Keeps the same three capacity numbers as the Turkish text, 4500 and 1500 making
                // 6000, though in a different order within the sentence.
                bilgiListesi.Add("The mosque, located in the Ulus district of Ankara's historic district Altindag, the first year of Hijra in 831 lodges (1427/1428) by architect Mehmet Bey. in the garden it takes its name from the tomb of Haci Bayram. Off the field 4500, it is eligible to make worship a total of 6000 people, including 1500 in the open field.");
                break;
            case 18:
                bilgiListesi.Add("İzmir Clock Tower");
                bilgiListesi.Add("The building is in Izmir Konak district, Abdul Hamid II's reign (1876-1909) for the year of enthronement 25th 1901 Grand Vizier Mehmet Said Pasha, the architect Raymond Charles Péré commissioned tower is 25 meters tall, has around four fountains.");
                break;
            case 19:
                bilgiListesi.Add("Konya Alaaddin Mosque");
                bilgiListesi.Add("1220 in Konya in the Sultanate of Anatolian Seljuk, Sultan Alaeddin over the first hill of the same name by Keykubad (Alaeddin Hill) is that the mosque be built. 8 Anatolian Seljuk Sultan buried here.");
                break;
            case 20:
                bilgiListesi.Add("Maiden's Tower");
                bilgiListesi.Add("In the part close to the Marmara Sea, the Bosphorus in Istanbul, which has become a symbol of Üsküdar off to Sal tower with a history dating back to BC past 24 years building built on a small islet. Üsküdar is the only remaining vestige of the Byzantine era. The main duty is to show the way at night with lanterns winking at the passing boats.");
                break;
            case 21:
                bilgiListesi.Add("Küçüksu Pavilion");
                bilgiListesi.Add("In Küçüksu district of Istanbul, between Goksu stream with Küçüksu Creek, located on the Bosphorus in Üsküdar-Beykoz the coastal road muscle, built by Sultan Abdulmecit Nigogos Balyan, construction was completed in 1856. Old name 'Goksu Pavilion' with this structure, the only place they had time to rest the sultan.");
                break;
            case 22:
                bilgiListesi.Add("Mehmet Ali Paşa Mosque");
                bilgiListesi.Add("The construction started in 1830 during Mohamed Ali Pasha mosque, in 1848. Egyptian Khedive Abbas Hilmi Pasha was completed during the period. Located mosque in the Egyptian capital of Cairo hill, has a dominant position in the entire city. Architect Bosnian Yusuf.");
                break;
            case 23:
                bilgiListesi.Add("Bosnia Mostar Bridge");
                bilgiListesi.Add("Bosnia-Herzegovina last from Mostar on the Neretva River by architect Mimar Sinan's students Hayreddin is the bridge built in 1566. Neretva River, from 24 meters high, 30 meters long and 4 meters wide, the Mostar Bridge construction 456 die stone.");
                break;
            case 24:
                bilgiListesi.Add("Mısır Obelisk");
                bilgiListesi.Add("On the south side of Sultanahmet Square is an ancient Egyptian obelisk beside the Serpentine Column. In 390 AD the Roman Emperor Theodosius I was erected instead brought from Egypt by now. Obelisk first Egyptian pharaoh by Tutmosis III was built in the 15th century BC.");
                break;
            case 25:
                bilgiListesi.Add("Fairy Chimneys " );
                bilgiListesi.Add("Nevsehir Urgup and found in Göreme and area attractions respects quite enriching fairy chimneys flood waters in the valley slopes and wind, the structure of the oluşumdur.per chimney revealed by etching consisting of tufa caps, cones, columns, sharp stones and shaped mushroom diameter, the It varies between 1 m and 15 m");
                break;
            case 26:
                bilgiListesi.Add("Adana Stone Bridge");
                bilgiListesi.Add("Over the River Seyhan in Adana city center, Adana (Seyhan) and Karşıyaka (Seyhan) side of the combine is the bridge. Adopted as a symbol of Adana bridge was built by the Roman Emperor Hadrian. It is 310 meters long and 11.40 meters wide, is the oldest bridge in the world continue to be used.");
                break;
            case 27:
                bilgiListesi.Add("Anatolian Fortress");
                bilgiListesi.Add("Anatolian Fortress (Guzelce Fortress), the Anadoluhisarı district of Istanbul, the Bosphorus where the Goksu Creek spilled. On an area of 7,000 square meters, in the 1395, which is the narrowest point of the Bosphorus within 660 m, it was built by Yildirim Beyazit.");
                break;
            case 28:
                bilgiListesi.Add("Pertevniyal High School");
                bilgiListesi.Add("II Mahmoud's wife and the mother of Abdulaziz she was built by Sultan Pertevniyal. Since 1998 it passed the High School status. He is one of Turkey's oldest educational institution graduated a very famous here.");
                break;
            case 29:
                bilgiListesi.Add("Süleymaniye Mosque");
                bilgiListesi.Add("I Solomon on behalf of the 1551-1557 year structure built by Mimar Sinan in Istanbul, madrasas, libraries, hospitals, primary school, hamam, the attendance and consists of shops Süleymaniye Mosque complex was built as part of a four-minaret mosque.");
                break;
            case 30:
                bilgiListesi.Add("Selimiye Mosque");
                bilgiListesi.Add("In Edirne, the Ottoman Sultan Selim II, built by Mimar Sinan and Sinan the Architect 'his masterpiece' is also the mosque. The construction was started in 1568, after the death of Selim II March 14, 1575 been opened to worship. In 2011 it was registered as a UNESCO World Heritage Site.");
                break;
            case 31:
                bilgiListesi.Add("Sultanahmet Mosque");
                bilgiListesi.Add("Sultan Ahmet Mosque, between the years 1609 - 1616 in the historical peninsula of Istanbul by the Ottoman Sultan Ahmed I, was built by architect Mehmet Aga Sedefkâr. Blue Mosque, because it is decorated with green and white Iznik tiles and the inside of the large dome and semi-dome decorated with blue mainly because Europeans still pen works 'Blue Mosque' is called.");
                break;
            case 32:
                bilgiListesi.Add("Malabadi Bridge");
                bilgiListesi.Add("Located in bridge Artuqid Diyarbakır Silvan district boundaries it was built in 1147 by the Principality. 7 meters wide and 150 meters long bridge. A height of about 19 meters. Malabadi Bridge, in the stone arch bridge in the world is the most extensive. Belt on both sides, inside and by the caravan passengers, especially in the winter, there are two rooms used as shelter in tough times");
                break;
            case 33:
                bilgiListesi.Add("Tillo Tomb and Mosque");
                bilgiListesi.Add("Fakirullah Ismail Mausoleum, a building located in the district of Siirt Tillo. After the death of Ismail Fakirullah students was built in the 18th century by İbrahim Hakkı. one embodiment of the shrine every year on March 21 and September 23 in the morning light of the sun is reflected on the sarcophagus 5 minutes");
                break;
            case 34:
                bilgiListesi.Add("Mosque with Screwed Minaret");
                bilgiListesi.Add("One of the first Islamic building in Antalya. Constructed by Seljuk's at 13th century. This minaret has become a symbol of the city of Antalya. 38m height is reached by 90 steps of stairs.");
                break;
            case 35:
                bilgiListesi.Add("İBB Building");
                bilgiListesi.Add("Shahzadabashi in Sarachane Park is located south of Istanbul Metropolitan Municipality's administration building. In 1953, a national competition result in the observed value of the project is built first architect Nevzat Erol basis.");
                break;
            case 36:
                bilgiListesi.Add("Haydarpaşa Railway Station");
                bilgiListesi.Add("Ottoman Sultan Abdul Hamid II era is the era began in 1906, Istanbul in 1908 - Baghdad railway line, the railway station is built as a starting station. Station, the main station is TCDD. The Anatolian side of Istanbul is located in Kadikoy.");
                break;
            // Unlike Turkish case 37, which has a full description, this case returns the same
            // placeholder text as the English default branch.
            case 37:
                bilgiListesi.Add("Cinar Holding");
                bilgiListesi.Add("Coming soon");
                break;
            // Default for any number outside 1 through 37. Title and description are one-line
            // placeholders without the \n breaks used in the Turkish default.
            default:
                bilgiListesi.Add("Building Name");
                bilgiListesi.Add("Coming soon");
                break;
        }
        // Hands back the shared field, as the Turkish method does. A caller holding the earlier
        // Turkish result now sees these English strings in it.
        return bilgiListesi;
    }

    /// <summary>
    /// French lookup. It keeps the same two-entry contract, but only case 1 has its own entry. So
    /// binaNo 1 gives the case 1 pair, and any other number, 5 for example, gives the default pair.
    /// Both descriptions contain a \n escape and display on two lines.
    /// </summary>
    public List<string> BinaBilgileriDondur_Francais(int binaNo)
    {
        // Same shared list as the other two methods, so a French call replaces whatever a Turkish
        // or English call left there.
        bilgiListesi.Clear();

        // With a single case, numbers 2 through 37 return the French placeholder pair rather than
        // a title for the site the other two methods name for those numbers.
        switch (binaNo)
        {
            case 1:
                // The leading spaces in these two strings are part of the text and reach the
                // caller unchanged, so they shift the text right wherever it is displayed as is.
                bilgiListesi.Add(" Le Building 1");
                bilgiListesi.Add(" Le Unde \n contructe");
                break;
            // Catches every number except 1, including the 2 to 37 range the other two languages
            // cover with their own cases.
            default:
                bilgiListesi.Add("Le Building Name");
                bilgiListesi.Add("Le Building \n Info");
                break;
        }
        // Returns the shared field once more. A caller that needs this pair to survive a later
        // lookup can copy it first, for example with new List<string>(result), since the next call
        // to any method clears this same instance.
        return bilgiListesi;
    }
}
