/*
 * Translates interface captions between Persian, English, German and Turkish by looking them up in
 * one flat table of parallel strings. SearchText reads two shared settings:
 * clsGlobalVar.old_System_Language is the language the caption is written in now, and
 * clsGlobalVar.System_Language is the one wanted. It finds the caption in the source column and
 * returns the cell of the same row in the target column. A caption ending in a colon is matched
 * without its last two characters, and " :" is added back to whatever is returned. Text that no
 * row matches is returned untranslated.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace DralaRa
{
    /// <summary>
    /// Holds the translation table and the lookups over it, with no state other than the static
    /// data array. That array is public and writable, so any code can read or change its entries.
    /// Row r of data takes indexes 4r to 4r+3, and the offset 0 to 3 follows the language order in
    /// the comment below. Every row keeps all four cells, even when a cell is an empty string,
    /// because one missing cell would shift each later row into the wrong columns for the stride-4
    /// lookup.
    /// </summary>
    class Lng
    {
        // txt : Persian, English, Deutch, Turkish
        static public string[] data = { "تعداد چاپ کارتریج", "number prints per cartridge", "Anzahl Drucke pro Patrone", "Kartuş baskı sayısı",
        "تعیین روش ارسال" , "Determine how to send" , "" , "Nasıl gönderileceğini belirleme" ,
        "پورت سریال" , "Serial port" , "serielle Schnittstelle" , "Seri port" ,
        "حافظه جانبی" , "microSD" , "microSD" , "Memory Stick" ,
        "جابجایی آیتمها" , "Change item positions" , "Positionspositionen ändern" , "Öğe pozisyonlarını değiştir" ,
        "آخرین ستون پیام" , "Last column of message" , "Letzte Spalte der Nachricht" , "Son mesaj sütunu" ,
        "میلادی" , "Gregorian" , "Gregorian" , "Gregoryen" ,
        "شمسی" , "Hijri shamsi" , "Hijri Shamsi" , "Hicri shamsi" ,
        "ردیف" , "Series" , "" , "sıra" ,
        "خطا در تنظیم ساعت و تاریخ" , "Error in setting time and date" , "Fehler beim Einstellen von Uhrzeit und Datum" , "Saat ve tarihi ayarlama hatası" ,
        "خطا در قفل سخت افزاری" , "Error in USB Dongle" , "Fehler in der Hardwaresperre" , "Donanım kilidi hatası" ,
        "پیش نمایش" , "Preview" , "Vorschau" , "Önizleme" ,
        "متن" , "Text" , "Text" , "Metin" ,
        "متن نقطه ای (En)" , "Dotted Text (En)" , "Punktierter Text (En)" , "Noktalı Metin(EN)" ,
        "تصویر" , "Picture" , "Bild" , "Resim" ,
        "تغییر دستگاه" , "Change System" , "System ändern" , "Sistemi Değişiklik" ,
        "تاریخ اتوماتیک" , "Auto Date" , "Automatisches Datum" , "Otomatik Tarih" ,
        "ساعت اتوماتیک" , "Auto Time" , "Automatische Zeit" , "Otomatik Zaman" ,
        "شیفت کاری" , "Work Shift" , "Arbeitsschicht" , "Vardiya" ,
        "عدد متغیر" , "Variable Digit" , "Variable Ziffer" , "Değişken Sayi" ,
        "بارکد" , "Barcode" , "Barcode" , "Barkod" ,
        "شمارنده" , "Counter" , "Zähler" , "sayaç" ,
        "پیام جدید" , "New" , "Neu" , "Yeni" ,
        "باز کردن" , "Open" , "Öffnen" , "Açık" ,
        "ذخیره" , "Save" , "Speichern" , "Kayıt Etmek" ,
        "A کانال" , "Channle A" , "Kanal A" , "Kanal A" ,
        "B کانال" , "Channle B" , "Kanal B" , "Kanal B" ,
        "ارسال سریال" , "Send via COM port" , "Senden über COM-Port" , "COM Portuyla Gönder" ,
        "ویرایش پیام" , "Edit Message" , "Nachricht Bearbeiten" , "Mesajı düzenle" ,
        "مشخصات چاپ" , "Print Properties" , "Druckeigenschaften" , "Yazdırma Özellikleri" ,
        "ارسال به چاپگر" , "Send To Printer" , "An Drucker senden" , "Yazıcıya Gönder" ,
        "ارسال به حافظه جانبی" , "Send To microSD" , "Senden an microSD" , "MicroSD'ye gönder" ,
        "ارسال همه پیامها" , "Send All Messages" , "Sende alle Nachrichten" , "Tüm Mesajları Gönder" ,
        "تنظیمات" , "Setting" , "Einstellungen" , "Ayarlar" ,
        "خروج" , "Exit" , "Ende" , "Çıkış" ,
        "پالس محافظ" , "Pause Time" , "" , "" ,
        "ولتاژ" , "Voltage" , "" , "" ,
        "نمایش خطوط راهنما" , "Show grid" , "Raster anzeigen" , "Izgarayı göster" ,
        "عرض پالس" , "Pulse Width" , "Impulsbreite" , "Darbe genişliği" ,
        ": مشخصات فونت" , ": Font Info" , "Schriftart Info" , "Yazı Tipi Bilgisi" ,
        "تنظیم ساعت و تاریخ دستگاه" , "Set Printer Time And Date" , "Uhrzeit und Datum des Druckers einstellen" , "Yazıcı Zamanını ve Tarihini Ayarla" ,
        "ارسال شماره سریال جوهر" , "Send Ink Serial Number" , "Seriennummer des Toners senden" , "Mürekkep Seri Numarası Gönder" ,
        "تنظیمات مدیر" , "Admin Settings" , "Admin Einstellungen" , "Yönetici Ayarları" ,
        "حذف" , "Delete" , "Löschen" , "Silmek" ,
        "انصراف" , "Cancel" , "Stornieren" , "İptal etmek" ,
        "تایید" , "Ok" , "Ok" , "Tamam" ,
        "ویرایش" , "Edit" , "Bearbeiten" , "Düzenle" ,
        "مشخصات فونت و متن" , "Font and Text Properties" , "Schriftart und Texteigenschaften" , "Yazı Tipi ve Metin Özellikleri" ,
        "حذف تصویر" , "Delete Picture" , "Bild löschen" , "Resmi Sil" ,
        "اضافه کردن تصویر" , "Add Picture" , "Bild hinzufügen" , "Resim Ekle" ,
        "ذخیره تصاویر موجود" , "Save Picture" , "Bild speichern" , "Resmi Kaydet" ,
        "آیتمهای موجود در پیام" , "Items in message" , "Elemente in der Nachricht" , "Mesajdaki Öğeler" ,
        "فاصله اعداد" , "Font Space" , "Zeichenabstand" , "Yazı tipi Boşluk" ,
        "نوردویک تک" , "Nordvik Tech" , "Nordvik Tech" , "Nordvik Tech" ,
        "شمارنده نزولی" , "Down Counter" , "Abwärtszähler" , "Aşağı Sayaç" ,
        "شمارنده صعودی" , "Up Counter" , "Aufwärtszähler" , "Yukarı Sayaç" ,
        "انگلیسی" , "Engish" , "Englisch" , "ingilizce" ,
        "فارسی" , "Farsi" , "Persisch" , "Farsce" ,
        "چپ به راست" , "Left To Right" , "Links nach rechts" , "Soldan sağa" ,
        "راست به چپ" , "Right To Left" , "Rechts nach links" , "Sağdan sola" ,
        "ارسال به سریال" , "Send To Serial" , "An Serien senden" , "Seriye Gönder" ,
        "چاپ پیوسته" , "Continuous Print" , "Fortlaufender Druck" , "Sürekli Baskı" ,
        "جهت چاپ" , "Print Direction" , "Druckrichtung" , "Baskı Yönü" ,
        "انتخاب پورت سریال" , "Port Selection" , "Portauswahl" , "Port Seçimi" ,
        "انصراف از ارسال" , "Sending Cancel" , "Senden abbrechen" , "Gönderme İptal" ,
        "نمایش متن" , "Show Text" , "Text zeigen" , "Metni Göster" ,
        "چاپ ثابت" , "Constant Print" , "" , "Const metniyle mesaj" ,
        "نمایش صفرهای راهنما" , "Show Zero" , "Null anzeigen" , "Sıfır göster" ,
        "فعال" , "Enable" , "Aktivieren" , "Etkinleştirme" ,
        "جستجوی پورت" , "Port Search" , "Portsuche" , "Port Arama" ,
        "اعداد" , "Digits" , "Ziffern" , "Basamak" ,
        "حداقل فاصله دو چاپ" , "Print Space" , "Druckfläche" , "Baskı alanı" ,
        "تاخیر چاپ" , "Print Delay" , "Druckverzögerung" , "Baskı Gecikmesi" ,
        "پهنای چاپ" , "Print Width" , "Druckbreite" , "Baskı genişliği" ,
        "فاصله زمانی بین دو چاپ (ms)" , "Continuous Space (ms)" , "Kontinuierlicher Abstand (ms)" , "Sürekli Boşluk" ,
        "تغییر فونت" , "Font Change" , "Schriftart ändern" , "Yazı Tipi Değişikliği" ,
        "چرخش" , "Rotate" , "Drehen" , "Döndürme" ,
        "ساعت" , "Hour" , "Stunde" , "Saat" ,
        "دقیقه" , "Minute" , "Minute" , "Dakika" ,
        "شماره سریال" , "Serial Number" , "Seriennummer" , "Seri numarası" ,
        "علامت نشاندهنده" , "Special Char" , "Spezielles Zeichen" , "Özel karakter" ,
        "زمان پایان" , "End Time" , "Endzeit" , "Bitiş zamanı" ,
        "زمان شروع" , "Start Time" , "Startzeit" , "Başlama zamanı" ,
        "چاپ وارونه" , "Reverse Print" , "Umgekehrter Druck" , "Ters Baskı" ,
        "مقدار فعلی" , "Current Value" , "Aktueller Wert" , "Mevcut Değer" ,
        "مقدار نهایی" , "Final Value" , "Endgültiger Wert" , "Son Değer" ,
        "مقدار اولیه" , "Init Value" , "Anfangswert" , "Başlangıç \u200B\u200BDeğeri" ,
        "دفعات تکرار" , "Frequency" , "Frequenz" , "Sıklık" ,
        "پله شمارش" , "Counting Steps" , "Schritte zählen" , "Sayma adımları" ,
        "اندازه فونت" , "Font Size" , "Schriftgröße" , "Yazı Boyutu" ,
        "عرض" , "Height" , "Höhe" , "Yükseklik" ,
        "طول" , "Width" , "Breite" , "Genişlik" ,
        "نوع بارکد" , "Barcode Type" , "Barcode-Typ" , "Barkod Türü" ,
        "انقضا به روز" , "Expiration in day" , "Ablauf am Tag" , "Son Kullanma Tarihi" ,
        "ويرايش" , "Edit" , "Bearbeiten" , "Düzenle" ,
        "ذخیره به" , "Save as" , "Speichern als" , "Farklı kaydet" ,
        "کپی از" , "Copy" , "Kopieren" , "Kopya" ,
        "کپی به" , "Paste" , "Einfügen" , "Yapıştırmak" ,
        "فیلتر نقطه ای" , "Dotted Filter" , "Gepunkteter Filter" , "Noktalı Filtre" ,
        "تغییر زبان" , "Change Language" , "Sprache ändern" , "Dili değiştir" ,
        "رمز عبور را وارد کنید" , "Enter Password" , "Passwort eingeben" , "Şifre Girin" ,
        "تغییرات داده شده ذخیره شود؟" , "Do you want to save the changes?" , "Wollen Sie die Änderungen speichern?" , "Değişiklikleri kaydetmek ister misiniz?" ,
        "هیچ داده ای برای ذخیره سازی موجود نیست" , "There is no object for saving." , "Es gibt kein Objekt zum Speichern." , "Kaydetmek için bir nesne yok" ,
        "آیا میخواهید آیتم مورد نظر حذف شود؟" , "Do you want to delete object?" , "Möchten Sie das Objekt löschen?" , "Nesneyi silmek istiyor musunuz?" ,
        "آیا میخواهید پیام جدید ایجاد شود؟" , "Do you want to create new message?" , "Möchten Sie eine neue Nachricht erstellen?" , "Yeni mesaj oluşturmak ister misiniz?" ,
        "خطا در باز کردن پورت\n لطفا شماره پورت را تغییر دهید" , "Error in opening the port\n Please change the port." , "Fehler beim Öffnen des Ports.\n Bitte ändern Sie den Port." , "Bağlantı noktasını açarken hata oluştu. \n Lütfen bağlantı noktasını değiştirin." ,
        "خطا در ارسال فایل" , "Error in sending the file" , "Fehler beim Senden der Datei" , "Dosya gönderilirken hata oluştu" ,
        "حجم فایل زیاد است لطفا با حافظه جانبی انتقال دهید" , "The file is so long, please send this via microSD." , "Die Datei ist zu lang, bitte dies über microSD senden." , "Dosya çok büyük, lütfen bunu microSD ile gönderin." ,
        "حافظه جانبی پیدا نشد" , "microSD not found..." , "microSD nicht gefunden ..." , "microSD bulunamadı" ,
        "پیام مورد نظر وجود دارد.آیا تمایل دارید پیام جدید جایگزین قبلی شود؟" , "This message is exist. Do you want to replace with old message?" , "Diese Nachricht ist vorhanden. Möchten Sie die alte Nachricht ersetzen?" , "Bu mesaj var. Eski mesajı değiştirmek mi istiyorsun?" ,
        "امکان کپی کردن فایل پروژه در حافظه جانبی نیست لطفا پروژه را ذخیره کرده و مجددا سعی کنید" , "Please save this project and then try again." , "" , "" ,
        "ارسال به حافظه جانبی انجام شد" , "Sending to microSD is finished" , "Das Senden an microSD ist beendet" , "MicroSD'ye gönderme tamamlandı" ,
        "ارسال شماره سریال با موفقیت انجام شد" , "Sending serial number is successfully finished" , "Die Seriennummer wurde erfolgreich gesendet" , "Seri numarası gönderme başarılı oldu" ,
        "شماره سریال اشتباه وارد شده ، لطفا مجددا وارد کنید" , "Serial number is entered incorrect,please enter it again" , "Falsche Seriennummer, bitte erneut eingeben" , "Yanlış seri numarası, lütfen tekrar deneyin" ,
        "این شماره سریال قبلا وارد شده و دیگر معتبر نیست" , "This serial number has been used last time and is invalid" , "Diese Seriennummer wurde beim letzten Mal verwendet und ist ungültig" , "Bu seri numarası son kez kullanıldı ve geçersiz" ,
        "شماره سریال قبلا غیر فعال شده" , "Serial number has been disabled last time" , "Die Seriennummer wurde beim letzten Mal deaktiviert" , "Son seri seri numarası devre dışı bırakıldı" ,
        "شماره سریال با موفقیت غیر فعال شد" , "Disabling serial number successfully finished" , "Die Deaktivierung der Seriennummer wurde erfolgreich abgeschlossen" , "Seri numarasının devre dışı bırakılması başarıyla tamamlandı" ,
        "فایل با موفقیت به چاپگر ارسال شد" , "Sending file successfully finished" , "Die Datei wurde erfolgreich gesendet" , "Gönderme dosyası başarıyla tamamlandı" ,
        "ارسال با موفقیت انجام شد" , "Sending successfully finished" , "Senden erfolgreich abgeschlossen" , "Gönderme başarıyla tamamlandı" ,
        "ارسال ناموفق" , "Sending Unsuccessfully" , "Senden fehlgeschlagen" , "Gönderme işlemi başarısız oluyor" ,
        "آیا میخواهید تاریخ و ساعت چاپگر را تغییر دهید؟" , "Do you want to change the date and time?" , "Möchten Sie Datum und Uhrzeit ändern?" , "Tarih ve saati değiştirmek mi istiyorsunuz?" ,
        "شماره سریال 15 رقم میباشد ، لطفا بطور صحیح وارد نمایید" , "Serial number is contain 15 digits. Please enter it correctly." , "Die Seriennummer enthält 15 Ziffern. Bitte richtig eingeben." , "Seri numarası 15 rakam içeriyor. Lütfen doğru bir şekilde giriniz." ,
        "آیا میخواهید از برنامه خارج شوید؟" , "Do you want to exit program?" , "Möchten Sie das Programm beenden?" , "Programdan çıkmak ister misin?" ,
        "برای شماره سریال فقط از ارقام استفاده کنید.\n مانند 72093324" , "Use only digits for the serial number.\nLike 72093324", "Verwenden Sie nur Ziffern für die Seriennummer.\nBeispiel: 72093324" , "Seri numarası için sadece rakamları kullanın.\n i.e. 72093324" ,
        "شماره سریال وارد شده اشتباه است." , "Serial number entered is incorrect." , "Die eingegebene Seriennummer ist falsch." , "Girilen seri numarası yanlış." ,
        "لطفا شماره سریال را وارد کنید" , "Please enter the serial number", "Bitte geben sie die Seriennummer ein", "Lütfen seri numarasını girin" ,
        "طول شماره سریال وارد شده کمتر از 8 رقم است" , "The serial number entered is less than 8 digits", "Die eingegebene Seriennummer hat weniger als 8 Ziffern", "Girilen seri numarası 8 basamaktan az" ,
        "طول شماره سریال وارد شده کمتر از 6 رقم است" , "The serial number entered is less than 6 digits" , "Die eingegebene Seriennummer hat weniger als 6 Ziffern" , "Girilen seri numarası 6 basamaktan az" ,
        "رمز ورود اشتباه است", "Password is wrong", "Passwort ist falsch", "Şifre yanlış",
        "لیست پیامهای موجود", "List of messages", "Liste der Nachrichten", "Mesajların listesi",
        "باز کردن پیام", "Open the message", "Nachricht öffnen", "Mesajı aç",
        "ذخیره کردن پیام", "Save the message", "Nachricht speichern", "Mesajı kaydet",
        "شماره پیام جدید", "New Message Number", "Neue Nachrichtennummer", "Yeni Mesaj Numarası",
        "انتخاب درایو حافظه خارجی", "Select the microSD drive", "Wählen Sie das microSD-Laufwerk", "MicroSD sürücüsünü seçin",
        "آیا میخواهید پیام مورد نظر حذف شود؟", "Do you want to delete the message?", "Möchten Sie die Nachricht löschen?", "Mesajı silmek istiyor musunuz?",
        "           SA720X - V5.0 [نسخه آزمایشی]", "           SA720X - V5.0 [Demo Version]", "           SA720X - V5.0 [Demoversion]", "           SA720X - V5.0 [Demo Sürümü]",
        "           SA800 - V5.0 [نسخه آزمایشی]", "           SA800 - V5.0 [Demo Version]", "           SA800X - V5.0 [Demoversion]", "           SA800X - V5.0 [Demo Sürümü]",
        "           SA860 - V5.0 [نسخه آزمایشی]", "           SA860 - V5.0 [Demo Version]", "           SA860X - V5.0 [Demoversion]", "           SA860X - V5.0 [Demo Sürümü]",
        "           SA710 - V5.0 [نسخه آزمایشی]", "           SA710 - V5.0 [Demo Version]", "           SA710X - V5.0 [Demoversion]", "           SA710X - V5.0 [Demo Sürümü]",
        "  پیام شماره  ", "  Message Number  ", "Nachrichtennummer", "Mesaj Numarası",
        "قفل سخت افزاری وجود ندارد", "Hardware lock not found", "Hardwaresperre nicht gefunden", "Donanım kilidi bulunamadı",
        "خطا در خواندن کلید قفل", "Error in reading hardware lock KEY", "Fehler beim Lesen des Hardwaresperre-Schlüssels", "Donanım kilidi tuşunu okurken hata oluştu",
        "نامعتبر بودن داده های قفل", "Invalid lock data", "Ungültige Sperrdaten", "Geçersiz kilit verileri",
        "آیا میخواهید محیط نرم افزار تغییر کند؟", "Do you want to change the interface of software?", "Benutzeroberfläche der Software ändern?", "Yazılım arayüzünü değiştir?",
        "مقدار زاویه", "Slant Value", "Slant Wert", "Eğim değeri",
        "تعداد حدودی چاپ", "Estimated Print", "Geschätzte Anzahl von Ausdrucken", "Tahmini baskı sayısı",
        "تعداد پیکسل پیام", "Pixel Counter", "Anzahl der Nachrichtenpixel", "Mesaj pikseli sayısı",
        "آیتمهای متغیر از کادر خارج شده اند", "Variable objects are out of the designe page", "Variable Objekte sind außerhalb der Designseite", "Değişken nesneler tasarım sayfasının dışındadır",
        "سایز فونت آیتمهای متغیر از حد مجاز بیشتر است", "Variable items's font size is too large", "Die Schriftgröße der Variablen ist zu groß", "Değişken öğelerin yazı tipi boyutu çok büyük",
        "آیا میخواهید همه پیامها را ارسال کنید؟", "Do you want to send all messages?", "Möchten Sie alle Nachrichten senden?", "Tüm mesajları göndermek ister misiniz?",
        "خطا در باز کردن پیام. لطفا پیام جدیدی بنویسید", "Error in openin the message. Please write a new message", "Fehler beim Öffnen der Nachricht. Bitte schreibe eine neue Nachricht.", "Mesajda açık hata. Lütfen yeni bir mesaj yazınız.",
        "خطا در ایجاد بارکد . داده وارد شده با این بارکد سازگار نیست", "Error in creating the barcode .Data entered is not compatible with this type of barcode", "Fehler beim Erstellen des Barcodes. Eingegebene Daten sind mit dieser Art von Barcode nicht kompatibel.", "Barkod oluşturulurken hata oluştu. Girilen veriler bu tür barkodlarla uyumlu değil",
        "لطفا قبل از ارسال پیامهای جدید ،حتما پیامهای قبلی را از حافظه جانبی پاک کنید", "Before transmiting new messages , you must remove old messages from micro SD.", "Bitte entfernen Sie vor dem Senden neuer Nachrichten die alten Nachrichten von der microSD-Karte.", "Lütfen yeni mesajlar gondermeden once, eski mesajları microSD'den kaldırın."
        };


        /// <summary>
        /// Strips a trailing colon together with the character before it, the same rule SearchText
        /// applies before matching, and otherwise returns the text unchanged. It is an instance
        /// method, so unlike SearchText it needs a Lng object to be called.
        /// </summary>
        string CheckToPoint(string txt)
        {
            // The length is read once, so an empty string, which has no last character, skips the
            // colon test and reaches the return unchanged.
            int len = txt.Length;
            // Only the final character is tested, so a colon anywhere else, as at the start of ":
            // Font Info", leaves the text whole.
            if (len > 0)
                if (txt[len - 1] == ':')
                    return txt.Substring(0, len - 2);

            // Reached for empty text and for text whose last character is not a colon.
            return txt;
        }

        /// <summary>
        /// Returns input_str translated from the previous interface language to the current one,
        /// reading both languages from clsGlobalVar at the moment of the call. A caption is found
        /// only if it equals a table cell exactly, including case and inner spacing. Example: with
        /// English as the old language and Turkish as the new one, "Save" matches the English cell
        /// of its row, and the cell two places further on, "Kayıt Etmek", is returned. When the two
        /// settings are equal, focus_dest is 0 and a matched caption comes back as itself.
        /// </summary>
        static public string SearchText(string input_str)
        {
            // Records whether a trailing colon was cut off, so the colon can be put back on the
            // returned text whether it was translated or not.
            bool b_point = false;
            // Under Mono an item whose text was never set has a null text (Windows gives "").
            if (input_str == null)
                return input_str;
            int len = input_str.Length;
            // focus_src is the column offset searched in, and focus_dest is the distance from that
            // column to the target column. Both start at 0, so an unrecognised source language
            // searches the Persian column, and an unrecognised target language returns the matched
            // cell itself.
            int focus_src = 0, focus_dest = 0;

            // The last two characters are dropped, so "Slant Value :" becomes "Slant Value", the
            // form stored in the table. This assumes one separating character before the colon.
            if (len > 0)
                if (input_str[len - 1] == ':')
                {
                    // input_str is overwritten here, so the loop below and both fallback returns
                    // work on the shortened text.
                    input_str = input_str.Substring(0, len - 2);
                    b_point = true;
                }

            // input language
            if (clsGlobalVar.old_System_Language == SA_Language.SA_PERSIAN) { focus_src = 0; }
            // Each test overwrites focus_src only when its language matches, so exactly one of the
            // four offsets is chosen. The Persian case above, like an unknown language, leaves it
            // at 0.
            if (clsGlobalVar.old_System_Language == SA_Language.SA_ENGLISH) { focus_src = 1; }
            if (clsGlobalVar.old_System_Language == SA_Language.SA_DEUTSCH) { focus_src = 2; }
            if (clsGlobalVar.old_System_Language == SA_Language.SA_TURKISH) { focus_src = 3; }

            // dest language
            if (clsGlobalVar.System_Language == SA_Language.SA_PERSIAN) { focus_dest = 0 - focus_src; }
            // focus_dest is the target column minus the source column, so it is negative when the
            // target lies to the left. For example, with a Turkish source (3) and an English
            // target (1), focus_dest is -2, and index + focus_dest steps back from the Turkish
            // cell to the English one in the same row.
            if (clsGlobalVar.System_Language == SA_Language.SA_ENGLISH) { focus_dest = (1 - focus_src); }
            if (clsGlobalVar.System_Language == SA_Language.SA_DEUTSCH) { focus_dest = (2 - focus_src); }
            if (clsGlobalVar.System_Language == SA_Language.SA_TURKISH) { focus_dest = (3 - focus_src); }

            // The loop starts at the source column and steps one row width at a time, so only
            // cells of the source language are compared. Because data holds whole rows of four,
            // index + focus_dest always lands in the same row as index. The first matching row
            // wins: "Edit" appears twice in the English column, so the earlier row is the one
            // used, and its own Persian spelling is returned when translating to Persian.
            for (int index = focus_src; index < data.Length; index = index + 4)
                // An empty text is never looked up: it would match an empty cell of another row.
                if (input_str.Length > 0 && data[index]== input_str)
                {
                    // The colon removed earlier is restored with a leading space. For example,
                    // "Hour :" read with English as the old language and German as the new one
                    // comes back as "Stunde :".
                    if (b_point)
                        return data[index + focus_dest] + " :";
                    else
                        return data[index + focus_dest];
                }

            // Untranslated text also gets " :" back, so "Abc :" is returned exactly as it came in.
            // Without this, the colon would be lost from every caption missing from the table.
            if (b_point)
                return input_str + " :";
            else
                return input_str;
        }
    }
}
