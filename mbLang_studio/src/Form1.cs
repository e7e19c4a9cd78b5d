/*
 * A keyword lookup window for a help manual, shown right to left. The user types a command word
 * into the single text box and presses Enter. The handler compares the exact text with a fixed
 * list of keywords and reads the HTML page mapped to that keyword from a doc folder beside the
 * executable. It strips the markup and writes the plain text back into the same box. Two static
 * fields carry state between steps: honbun holds the last entered text and outPut the last page
 * read. An unknown keyword shows a message and closes the form, and any modifier with Escape
 * disposes it.
 */
using System;
using System.Windows.Forms;
using System.IO;

namespace mbLang_studio
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Holds the text taken from the box on Enter, or on okButton_Click. Being static, it is
        /// shared by every Form1 instance and keeps its value after the form is disposed.
        /// </summary>
        public static string honbun;
        /// <summary>
        /// InitializeComponent must run before anything touches mainText or label1. It creates both
        /// controls, sets their right-to-left layout, and wires the Load and KeyDown handlers.
        /// </summary>
        public Form1()
        {
            // The controls are added to the form here. KeyDown on mainText is hooked here too, so
            // no lookup can happen before this call.
            InitializeComponent();
        }
        /// <summary>
        /// Runs once when the form first loads, after the constructor has built the controls.
        /// </summary>
        private void form1_Load(object sender, EventArgs e)
        {
            // With KeyPreview on, the form receives key events before the focused control does.
            KeyPreview = true;
            // Puts the caret in the input box so the user can type a keyword without clicking
            // first.
            mainText.Focus();
        }

        //Keyイベントハンドラ

        private void mainText_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter starts a lookup. Every other key reaches the text box as normal typing.
            if (e.KeyCode == Keys.Enter)
            {
                // The whole content of the box is used, with no trimming. A keyword with a leading
                // or trailing space therefore matches nothing. After an explanation has been
                // shown, the box holds that explanation. Pressing Enter again compares the entire
                // explanation as one string, which matches no keyword and leads to the not-found
                // branch.
                honbun = mainText.Text;
                // Only a zero-length entry is rejected here. Whitespace-only text, such as a
                // single space, passes this test, falls through the whole keyword chain without a
                // match, and reaches the not-found branch, which closes the form.
                if (honbun.Length == 0)
                {
                    // On empty input the form stays open and the box is left as it was, so the
                    // user can simply type a keyword.
                    MessageBox.Show("لا يمكن ترك مربع التحرير فارغا");
                }
                else
                {
                    // The box is cleared before the file is read. When a keyword is found, the
                    // formatted explanation later replaces this empty text. When no keyword is
                    // found, the box is left empty.
                    mainText.Text = "";
                    // Application.ExecutablePath is the full path of the running program,
                    // including its file name.
                    string file = Application.ExecutablePath;
                    // GetDirectoryName keeps only the folder part. For example, if the program
                    // runs from folder F, the first keyword reads F\doc\level1\b1.html. Each page
                    // is looked up relative to the program, not to the current working directory.
                    string folder = Path.GetDirectoryName(file);
                    // The branches are tested in order with exact, case-sensitive string equality,
                    // and the first equal keyword wins. When a keyword is listed in more than one
                    // branch, only the earlier branch's file is read. Several keywords in one
                    // branch share a single page. File.ReadAllText throws if the page or its
                    // folder is missing. Nothing in this handler catches that, so the exception
                    // leaves the KeyDown handler. ReadAllText detects the encoding from a byte
                    // order mark and otherwise reads the file as UTF-8.
                    if (honbun == "عنوان") outPut = File.ReadAllText(folder + @"\doc\level1\b1.html");
                    else if (honbun == "شاشة") outPut = File.ReadAllText(folder + @"\doc\level1\b2.html");
                    else if (honbun == "طباعة") outPut = File.ReadAllText(folder + @"\doc\level1\b3.html");
                    else if (honbun == "ملحوظة") outPut = File.ReadAllText(folder + @"\doc\level1\b4.html");
                    else if (honbun == "رسالة") outPut = File.ReadAllText(folder + @"\doc\level1\b5.html");
                    else if (honbun == "إذاكان" || honbun == "أوإذاكان" || honbun == "وإذالميكن") outPut = File.ReadAllText(folder + @"\doc\level1\b6.html");
                    else if (honbun == "كرر" || honbun == "حتى") outPut = File.ReadAllText(folder + @"\doc\level1\b7.html");
                    else if (honbun == "إغلاقالبرنامج") outPut = File.ReadAllText(folder + @"\doc\level1\b8.html");
                    else if (honbun == "تركيز") outPut = File.ReadAllText(folder + @"\doc\level1\b9.html");
                    else if (honbun == "تعطيل") outPut = File.ReadAllText(folder + @"\doc\level1\b10.html");
                    else if (honbun == "تفعيل") outPut = File.ReadAllText(folder + @"\doc\level1\b11.html");
                    else if (honbun == "إظهار") outPut = File.ReadAllText(folder + @"\doc\level1\b12.html");
                    else if (honbun == "إخفاء") outPut = File.ReadAllText(folder + @"\doc\level1\b13.html");
                    else if (honbun == "مسارالبرنامج") outPut = File.ReadAllText(folder + @"\doc\level1\b14.html");
                    else if (honbun == "مسارالملف") outPut = File.ReadAllText(folder + @"\doc\level1\b15.html");
                    else if (honbun == "مسارالمجلد") outPut = File.ReadAllText(folder + @"\doc\level1\b16.html");
                    else if (honbun == "اسمالملف") outPut = File.ReadAllText(folder + @"\doc\level1\b18.html");
                    else if (honbun == "اسمالملففقط") outPut = File.ReadAllText(folder + @"\doc\level1\b19.html");
                    else if (honbun == "اسمالمجلد") outPut = File.ReadAllText(folder + @"\doc\level1\b17.html");
                    else if (honbun == "الإمتداد") outPut = File.ReadAllText(folder + @"\doc\level1\b20.html");
                    else if (honbun == "المستندات" || honbun == "المفضلة" || honbun == "ملفاتالبرامج" || honbun == "بياناتالبرامج" || honbun == "الجهاز" || honbun == "مجلدالنظام" || honbun == "كافةالبرامج" || honbun == "إرسالإلى" || honbun == "الموسيقى" || honbun == "الأفلام" || honbun == "الصور" || honbun == "سطحالمكتب" || honbun == "قائمةالبدء" || honbun == "مجلدمؤقت" || honbun == "الخطوط") outPut = File.ReadAllText(folder + @"\doc\level1\b21.html");
                    else if (honbun == "ملفات" || honbun == "المجلدالحالي" || honbun == "كافةالمجلدات") outPut = File.ReadAllText(folder + @"\doc\level1\b22.html");
                    else if (honbun == "مجلدات") outPut = File.ReadAllText(folder + @"\doc\level1\b23.html");
                    else if (honbun == "حجم") outPut = File.ReadAllText(folder + @"\doc\level1\b24.html");
                    else if (honbun == "موقع") outPut = File.ReadAllText(folder + @"\doc\level1\b25.html");
                    else if (honbun == "ملف" || honbun == "موجود" || honbun == "غيرموجود") outPut = File.ReadAllText(folder + @"\doc\level1\b26.html");
                    else if (honbun == "قراءةمسار") outPut = File.ReadAllText(folder + @"\doc\level1\b27.html");
                    else if (honbun == "إنتقالإلى") outPut = File.ReadAllText(folder + @"\doc\level1\b28.html");
                    else if (honbun == "مقطع") outPut = File.ReadAllText(folder + @"\doc\level1\b29.html");
                    else if (honbun == "تقسيم") outPut = File.ReadAllText(folder + @"\doc\level1\b83.html");
                    else if (honbun == "إبحثعن" || honbun == "فيالبداية" || honbun == "فيالنهاية" ) outPut = File.ReadAllText(folder + @"\doc\level1\b30.html");
                    else if (honbun == "إضافةعنصر" || honbun == "إضافةعناصر") outPut = File.ReadAllText(folder + @"\doc\level1\b32.html");
                    else if (honbun == "إستبدل") outPut = File.ReadAllText(folder + @"\doc\level1\b31.html");
                    else if (honbun == "تشغيلكمسؤول") outPut = File.ReadAllText(folder + @"\doc\level1\b34.html");
                    else if (honbun == "إعادةتشغيلالبرنامج") outPut = File.ReadAllText(folder + @"\doc\level1\b33.html");
                    else if (honbun == "لصقمنالحافظة" || honbun == "نسخللحافظة") outPut = File.ReadAllText(folder + @"\doc\level1\b35.html");
                    else if (honbun == "إغلاقبرنامج") outPut = File.ReadAllText(folder + @"\doc\level1\b36.html");
                    else if (honbun == "رقمعشوائي") outPut = File.ReadAllText(folder + @"\doc\level1\b37.html");
                    else if (honbun == "إضافةلإرسالإلى" || honbun == "حذفمنإرسالإلى") outPut = File.ReadAllText(folder + @"\doc\level1\b38.html");
                    else if (honbun == "غلقإجباري") outPut = File.ReadAllText(folder + @"\doc\level1\b39.html");
                    else if (honbun == "عودة") outPut = File.ReadAllText(folder + @"\doc\level1\b40.html");
                    else if (honbun == "تنويم") outPut = File.ReadAllText(folder + @"\doc\level1\b41.html");
                    else if (honbun == "تنفيذ") outPut = File.ReadAllText(folder + @"\doc\level1\b42.html");
                    else if (honbun == "إلغاء") outPut = File.ReadAllText(folder + @"\doc\level1\b43.html");
                    else if (honbun == "اسمالبرنامج") outPut = File.ReadAllText(folder + @"\doc\level1\b44.html");
                    else if (honbun == "تشغيلبرنامج") outPut = File.ReadAllText(folder + @"\doc\level1\b45.html");
                    else if (honbun == "سطرجديد") outPut = File.ReadAllText(folder + @"\doc\level1\b46.html");
                    else if (honbun == "ملفمؤقت") outPut = File.ReadAllText(folder + @"\doc\level1\b48.html");
                    else if (honbun == "صورةخلفية") outPut = File.ReadAllText(folder + @"\doc\level1\b50.html");
                    else if (honbun == "خصائص" || honbun == "للقراءةفقط" || honbun == "مخفي" || honbun == "ملفنظام" || honbun == "إرشيف" || honbun == "عام") outPut = File.ReadAllText(folder + @"\doc\level1\b51.html");
                    else if (honbun == "حجممجلد") outPut = File.ReadAllText(folder + @"\doc\level1\b52.html");
                    else if (honbun == "السماحبإدخال") outPut = File.ReadAllText(folder + @"\doc\level1\b53.html");
                    else if (honbun == "تقييد") outPut = File.ReadAllText(folder + @"\doc\level1\b54.html");
                    else if (honbun == "مفعل" || honbun == "معطل") outPut = File.ReadAllText(folder + @"\doc\level1\b55.html");
                    else if (honbun == "طول") outPut = File.ReadAllText(folder + @"\doc\level1\b56.html");
                    else if (honbun == "حساب") outPut = File.ReadAllText(folder + @"\doc\level1\b57.html");
                    else if (honbun == "خطأ" || honbun == "رسالةخطأ") outPut = File.ReadAllText(folder + @"\doc\level1\b58.html");
                    else if (honbun == "العنصرالتالي") outPut = File.ReadAllText(folder + @"\doc\level1\b59.html");
                    else if (honbun == "كلمةسر") outPut = File.ReadAllText(folder + @"\doc\level1\b60.html");
                    else if (honbun == "صفير") outPut = File.ReadAllText(folder + @"\doc\level1\b61.html");
                    else if (honbun == "إدخالعنصر" || honbun == "حذفعنصر") outPut = File.ReadAllText(folder + @"\doc\level1\b62.html");
                    else if (honbun == "تحويللنص" || honbun == "تحويللرقم" || honbun == "تحويللكسر") outPut = File.ReadAllText(folder + @"\doc\level1\b63.html");
                    else if (honbun == "تركيزتطبيق") outPut = File.ReadAllText(folder + @"\doc\level1\b64.html");
                    else if (honbun == "مسارطويل" || honbun == "مسارقصير") outPut = File.ReadAllText(folder + @"\doc\level1\b65.html");
                    else if (honbun == "مجلدالبرنامج") outPut = File.ReadAllText(folder + @"\doc\level1\b66.html");
                    else if (honbun == "إضافةمفتاح") outPut = File.ReadAllText(folder + @"\doc\level1\b67.html");
                    else if (honbun == "تعيينعناصر") outPut = File.ReadAllText(folder + @"\doc\level1\b68.html");
                    else if (honbun == "عناصر") outPut = File.ReadAllText(folder + @"\doc\level1\b69.html");
                    else if (honbun == "لوحةالمفاتيح") outPut = File.ReadAllText(folder + @"\doc\level1\b70.html");
                    else if (honbun == "رقم") outPut = File.ReadAllText(folder + @"\doc\level1\b71.html");
                    else if (honbun == "ضغطملف" || honbun == "فكضغط") outPut = File.ReadAllText(folder + @"\doc\level1\b72.html");
                    else if (honbun == "بدايةقياس" || honbun == "نهايةقياس" || honbun == "زمنقياس") outPut = File.ReadAllText(folder + @"\doc\level1\b73.html");
                    else if (honbun == "تحديث") outPut = File.ReadAllText(folder + @"\doc\level1\b74.html");
                    else if (honbun == "تعددخطوط") outPut = File.ReadAllText(folder + @"\doc\level1\b75.html");
                    else if (honbun == "إظهارواجهة" || honbun == "واجهةمستقلة") outPut = File.ReadAllText(folder + @"\doc\level1\b76.html");
                    else if (honbun == "إضافةعنصرتحكم" || honbun == "حذفعنصرتحكم" || honbun == "20") outPut = File.ReadAllText(folder + @"\doc\level1\b77.html");
                    else if (honbun == "إختصار") outPut = File.ReadAllText(folder + @"\doc\level1\b78.html");
                    else if (honbun == "متغيرنصي") outPut = File.ReadAllText(folder + @"\doc\level2\d1.html");
                    else if (honbun == "متغيررقمي") outPut = File.ReadAllText(folder + @"\doc\level2\d2.html");
                    else if (honbun == "متغيركسري") outPut = File.ReadAllText(folder + @"\doc\level2\d3.html");
                    else if (honbun == "مركبنصي") outPut = File.ReadAllText(folder + @"\doc\level2\d4.html");
                    else if (honbun == "مركبرقمي") outPut = File.ReadAllText(folder + @"\doc\level2\d5.html");
                    else if (honbun == "قائمةنصية") outPut = File.ReadAllText(folder + @"\doc\level2\d6.html");
                    else if (honbun == "قائمةرقمية") outPut = File.ReadAllText(folder + @"\doc\level2\d7.html");
                    else if (honbun == "قاموس") outPut = File.ReadAllText(folder + @"\doc\level2\d8.html");
                    else if (honbun == "فتح") outPut = File.ReadAllText(folder + @"\doc\level4\mp1.html");
                    else if (honbun == "تشغيل") outPut = File.ReadAllText(folder + @"\doc\level4\mp2.html");
                    else if (honbun == "إيقاف") outPut = File.ReadAllText(folder + @"\doc\level4\mp3.html");
                    else if (honbun == "إيقافمؤقت") outPut = File.ReadAllText(folder + @"\doc\level4\mp4.html");
                    else if (honbun == "مواصلةالتشغيل") outPut = File.ReadAllText(folder + @"\doc\level4\mp5.html");
                    else if (honbun == "الصوت") outPut = File.ReadAllText(folder + @"\doc\level4\mp6.html");
                    else if (honbun == "السرعة") outPut = File.ReadAllText(folder + @"\doc\level4\mp7.html");
                    else if (honbun == "تشغيلمن") outPut = File.ReadAllText(folder + @"\doc\level4\mp8.html");
                    else if (honbun == "زمنالتشغيل") outPut = File.ReadAllText(folder + @"\doc\level4\mp9.html");
                    else if (honbun == "الزمنالكلي") outPut = File.ReadAllText(folder + @"\doc\level4\mp10.html");
                    else if (honbun == "الوضعالحالي") outPut = File.ReadAllText(folder + @"\doc\level4\mp11.html");
                    else if (honbun == "نهايةالتشغيل") outPut = File.ReadAllText(folder + @"\doc\level4\mp12.html");
                    else if (honbun == "التاريخوالوقت") outPut = File.ReadAllText(folder + @"\doc\level5\T1.html");
                    else if (honbun == "سنة" || honbun == "شهر" || honbun == "يوم" || honbun == "ساعة" || honbun == "دقيقة" || honbun == "ثانية" || honbun == "جزء") outPut = File.ReadAllText(folder + @"\doc\level5\T2.html");
                    else if (honbun == "التوقيتالعالمي") outPut = File.ReadAllText(folder + @"\doc\level5\T3.html");
                    else if (honbun == "تنسيقالوقت") outPut = File.ReadAllText(folder + @"\doc\level5\T4.html");
                    else if (honbun == "المؤقت" || honbun == "تشغيلالمؤقت" || honbun == "إيقافالمؤقت" || honbun == "زمنالمؤقت") outPut = File.ReadAllText(folder + @"\doc\level5\T5.html");
                    else if (honbun == "قراءةملف" || honbun == "قراءةسطور") outPut = File.ReadAllText(folder + @"\doc\level6\F1.html");
                    else if (honbun == "حفظملف" || honbun == "حفظسطور") outPut = File.ReadAllText(folder + @"\doc\level6\F2.html");
                    else if (honbun == "إنشاءملف") outPut = File.ReadAllText(folder + @"\doc\level6\F3.html");
                    else if (honbun == "حذفملف") outPut = File.ReadAllText(folder + @"\doc\level6\F4.html");
                    else if (honbun == "نسخملف") outPut = File.ReadAllText(folder + @"\doc\level6\F5.html");
                    else if (honbun == "نقلملف") outPut = File.ReadAllText(folder + @"\doc\level6\F6.html");
                    else if (honbun == "تسميةملف") outPut = File.ReadAllText(folder + @"\doc\level6\F7.html");
                    else if (honbun == "إنشاءمجلد") outPut = File.ReadAllText(folder + @"\doc\level6\F8.html");
                    else if (honbun == "حذفمجلد") outPut = File.ReadAllText(folder + @"\doc\level6\F9.html");
                    else if (honbun == "نقلمجلد") outPut = File.ReadAllText(folder + @"\doc\level6\F10.html");
                    else if (honbun == "حجمملف") outPut = File.ReadAllText(folder + @"\doc\level6\F11.html");
                    else if (honbun == "تاريخإنشاء" || honbun == "تاريختجديد" || honbun == "تاريخقراءة") outPut = File.ReadAllText(folder + @"\doc\level6\F12.html");
                    else if (honbun == "تعيينتاريخإنشاء" || honbun == "تعيينتاريختجديد" || honbun == "تعيينتاريخقراءة") outPut = File.ReadAllText(folder + @"\doc\level6\F13.html");
                    else if (honbun == "عددملفات" || honbun == "عددمجلدات") outPut = File.ReadAllText(folder + @"\doc\level6\F14.html");
                    else if (honbun == "نسخمجلد") outPut = File.ReadAllText(folder + @"\doc\level6\F15.html");
                    else if (honbun == "إختيارملف" || honbun == "مسارالملف") outPut = File.ReadAllText(folder + @"\doc\level7\CD1.html");
                    else if (honbun == "إختيارمجلد" || honbun == "مسارالملجلد") outPut = File.ReadAllText(folder + @"\doc\level7\CD2.html");
                    else if (honbun == "تغيرمحتوى" || honbun == "تغيررقم" || honbun == "تغيرتصحيح") outPut = File.ReadAllText(folder + @"\doc\level8\C0.html");
                    else if (honbun == "قائمة" || honbun == "عنصر") outPut = File.ReadAllText(folder + @"\doc\level8\C1.html");
                    else if (honbun == "زر") outPut = File.ReadAllText(folder + @"\doc\level8\C2.html");
                    else if (honbun == "شريط") outPut = File.ReadAllText(folder + @"\doc\level8\C3.html");
                    else if (honbun == "مربعتحرير" || honbun == "نسخ" || honbun == "لصق" || honbun == "قص" || honbun == "إلغاءالأمر" || honbun == "إختيارالكل" || honbun == "النقطةالحالية" || honbun == "إختيارنص" || honbun == "نصمختار" || honbun == "تمريرتلقائي" || honbun == "حدأقصى") outPut = File.ReadAllText(folder + @"\doc\level8\C4.html");
                    else if (honbun == "مربعخيارات" || honbun == "تعيينعنصر") outPut = File.ReadAllText(folder + @"\doc\level8\C5.html");
                    else if (honbun == "قائمةمنسدلة") outPut = File.ReadAllText(folder + @"\doc\level8\C6.html");
                    else if (honbun == "مربعتصحيح" || honbun == "تصحيح") outPut = File.ReadAllText(folder + @"\doc\level8\C7.html");
                    else if (honbun == "متصفح" || honbun == "تصفح" || honbun == "رابط") outPut = File.ReadAllText(folder + @"\doc\level8\C8.html");
                    else if (honbun == "حقول" || honbun == "صحيفة" || honbun == "إضافةإلىصحيفة") outPut = File.ReadAllText(folder + @"\doc\level8\C9.html");
                    else if (honbun == "قائمةسياق" || honbun == "عنصرسياق") outPut = File.ReadAllText(folder + @"\doc\level8\C10.html");
                    else if (honbun == "عرضشجري" || honbun == "عنصرشجري") outPut = File.ReadAllText(folder + @"\doc\level8\C11.html");
                    else if (honbun == "مربعإدخال") outPut = File.ReadAllText(folder + @"\doc\level8\C12.html");
                    else if (honbun == "مربعصور" || honbun == "عرضصور" || honbun == "حذفصور") outPut = File.ReadAllText(folder + @"\doc\level8\C13.html");
                    else if (honbun == "إختيارخط" || honbun == "اسمخط" || honbun == "نوعخط" || honbun == "حجمخط" || honbun == "لون") outPut = File.ReadAllText(folder + @"\doc\level8\C14.html");
                    else if (honbun == "مربعصناديق") outPut = File.ReadAllText(folder + @"\doc\level8\C15.html");
                    else if (honbun == "لوحة") outPut = File.ReadAllText(folder + @"\doc\level8\C16.html");
                    else if (honbun == "زرإختيار") outPut = File.ReadAllText(folder + @"\doc\level8\C17.html");
                    else if (honbun == "20") outPut = File.ReadAllText(folder + @"\doc\level8\C18.html");
                    else if (honbun == "متصل" || honbun == "غيرمتصل") outPut = File.ReadAllText(folder + @"\doc\level9\i1.html");
                    else if (honbun == "تحميل" || honbun == "مواصلةتحميل") outPut = File.ReadAllText(folder + @"\doc\level9\i2.html");
                    else if (honbun == "إرسال" || honbun == "رسالةمن" || honbun == "رسالةإلى" || honbun == "عنوانالرسالة" || honbun == "نصالرسالة" || honbun == "خادمالصادر" || honbun == "رقمالصادر" || honbun == "أمانالصادر" || honbun == "كلمةالمرور" || honbun == "اسمالمستخدم" || honbun == "مرفقات") outPut = File.ReadAllText(folder + @"\doc\level9\i3.html");
                    else if (honbun == "معلوماتالشبكة") outPut = File.ReadAllText(folder + @"\doc\level9\i4.html");

                    else if (honbun == "رقمالإصدار" || honbun == "نوعالنواة" || honbun == "نواةالمعالج" || honbun == "اسمالحاسوب" || honbun == "معلوماتالقرص" || honbun == "الأقراصالمتاحة" || honbun == "لغةالنظام") outPut = File.ReadAllText(folder + @"\doc\level10\p1.html");
                    else if (honbun == "إغلاقالنظام" || honbun == "إعادةالتشغيل" || honbun == "تسجيلالخروج" || honbun == "فصلمصدرالطاقة") outPut = File.ReadAllText(folder + @"\doc\level10\p2.html");
                    else if (honbun == "تعبيرنمطي") outPut = File.ReadAllText(folder + @"\doc\level11\o1.html");
                    else if (honbun == "مفتاح" || honbun == "أسماءمفاتيح" || honbun == "إنشاءمفتاح" || honbun == "إنشاءقيمة" || honbun == "حذفقيمة" || honbun == "غلق") outPut = File.ReadAllText(folder + @"\doc\level11\o2.html");
                    else if (honbun == "دمجملف" || honbun == "قراءةملفمدمج" || honbun == "تشغيلملفمدمج" || honbun == "حفظملفمدمج") outPut = File.ReadAllText(folder + @"\doc\level11\o3.html");
                    else if (honbun == "تشغيلمعالنظام" || honbun == "حذفالتشغيلمعالنظام") outPut = File.ReadAllText(folder + @"\doc\level11\o4.html");
                    else if (honbun == "ترخيص") outPut = File.ReadAllText(folder + @"\doc\level11\o5.html");
                    else if (honbun == "حسابالمستخدم") outPut = File.ReadAllText(folder + @"\doc\level11\o6.html");
                    else if (honbun == "نفدا" || honbun == "كلام" || honbun == "إيقافكلام") outPut = File.ReadAllText(folder + @"\doc\level11\o7.html");
                    else if (honbun == "كائن" || honbun == "إستدعاء" || honbun == "تهيئة" || honbun == "آلاتالنطق" || honbun == "عمر" || honbun == "جنس" || honbun == "لغة") outPut = File.ReadAllText(folder + @"\doc\level11\o8.html");
                    else if (honbun == "تشفير" || honbun == "فكتشفير") outPut = File.ReadAllText(folder + @"\doc\level11\o9.html");
                    else if (honbun == "تشغيلفيالخلفية") outPut = File.ReadAllText(folder + @"\doc\level11\o10.html");
                    else if (honbun == "مفتاحساخن" || honbun == "إلغاءمفتاحساخن") outPut = File.ReadAllText(folder + @"\doc\level11\o11.html");
                    else if (honbun == "مفاتيح" || honbun == "البرنامجالرئيسية") outPut = File.ReadAllText(folder + @"\doc\level11\keys.html");
                    else if (honbun == "تسجيل" || honbun == "إيقافتسجيل" || honbun == "تشغيلتسجيل" || honbun == "حذفتسجيل" || honbun == "حفظتسجيل") outPut = File.ReadAllText(folder + @"\doc\level11\recording.html");
                    else if (honbun == "حفظالإعدادات" || honbun == "قيمةالإعداد") outPut = File.ReadAllText(folder + @"\doc\level11\setting.html");
                    else
                    {
                        // Reached only when the typed text equals none of the keywords above. The
                        // message box is modal, so the steps below wait until it is dismissed.
                        MessageBox.Show("لم يتم الحصول على الأمر الذي تم إدخاله ");
                        // The box is already empty from the earlier clear, so this assignment
                        // leaves it empty.
                        mainText.Text = "";
                        // Focus goes back to the box before the window is closed.
                        mainText.Focus();
                        // Close ends this window once the message has been acknowledged, and there
                        // is no page to show in it.
                        Close();
                        // Returning here skips the formatting below. The box therefore stays
                        // single-line and empty. outPut keeps whatever page an earlier successful
                        // lookup stored in it.
                        return;
                    }
                    //改行
                    mainText.Multiline = true;
                    // The <br> tags become line breaks before the tag strip below. If the order
                    // were swapped, the regex would delete them and the lines would run together.
                    // Only the exact lowercase "<br>" is matched, so "<BR>" or "<br/>" are removed
                    // by the regex with no line break left behind. The regex removes everything
                    // from each "<" to the next ">", while entities such as "&nbsp;" stay as
                    // written. A single pass over "\r\n\r\n" works on non-overlapping pairs, so
                    // three breaks in a row become two and four become two.
                    string p = outPut.Replace("<br>", "\r\n");
                    //不可視文字を削除
                    string q = p.Replace("\uFEFF", "");
                    //htmlタグを除去し表示する
                    string s = System.Text.RegularExpressions.Regex.Replace(q, "<[^>]*>", string.Empty);
                    //余計な空行を除去する
                    string z = s.Replace("\r\n\r\n", "\r\n");
                    // The blank line before the text and the two line breaks before the closing
                    // marker frame the explanation in the box. They rely on Multiline having been
                    // set to true above, because a single-line TextBox does not show the breaks as
                    // separate lines. WordWrap is false from the designer, so long lines stay on
                    // one line and scroll sideways. For example, a page reading "A<br>B" becomes
                    // "A", a line break and "B", which is then shown between the leading break and
                    // the trailing marker.
                    mainText.Text = "\r\n" + z + "\r\n" + "\r\n" + "نهاية الشرح";
                    // Puts keyboard focus back in the box that now holds the explanation, so the
                    // text can be moved through with the keys.
                    mainText.Focus();
                }
            }
        }

        //修飾キー+Escで閉じる
        protected override bool ProcessDialogKey(Keys keyData)
        {
            // keyData carries both the key and the modifier bits. Masking with Keys.KeyCode keeps
            // only the key, so Shift, Ctrl or Alt combined with Escape all match. ModifierKeys
            // must not be None, so plain Escape alone does not reach owari.
            if ((ModifierKeys != Keys.None) && (keyData & Keys.KeyCode) == Keys.Escape)
            {
                // Disposes the form, which closes its window.
                owari();
            }
            // The base call runs for every key, including the closing combination, so the default
            // dialog-key handling such as Tab navigation still applies.
            return base.ProcessDialogKey(keyData);
        }

        //共通イベントハンドラ

        private void okButton_Click(object sender, EventArgs e)
        {
            // Stores the current box text in the static honbun before the form is disposed. The
            // text therefore stays readable through Form1.honbun after the window is gone.
            honbun = mainText.Text;
            // Uses the same close path as the modifier+Escape shortcut.
            owari();
        }

        //共通メソッド
        private void owari()
        {
            // Dispose destroys the window and, through the Dispose(bool) override, also disposes
            // the components container. The static fields honbun and outPut are not touched and
            // keep their values.
            Dispose();
        }
    }
}
