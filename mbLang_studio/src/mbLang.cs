/*
 * Holds the IDE's display text and its starter code as static strings. The methods of draft each
 * build a sample program for one language by joining literal pieces, and they share no state. The
 * gengo class holds the shared state: one public static string per message or label, set to
 * English at first. ara.arabic and eng.english each overwrite those fields with their own
 * language, so the method that ran last decides the text, and code must read gengo after the
 * switch to see it.
 */
using System;
using System.Collections.Generic;
using mbLang_studio;

namespace mbLang_studio
{
    /// <summary>
    /// Each method returns a new string on every call, joined from literal pieces in a fixed order.
    /// Because .NET strings are immutable, a caller that builds on the result cannot change what
    /// later calls return.
    /// </summary>
    public static class draft
    {
        /// <summary>
        /// Returns a sample program in the mbLang syntax, with one statement per line and \r\n line
        /// endings. Its keywords and names are Arabic, and its statements use comma-separated
        /// arguments, quoted text and = assignments.
        /// </summary>
        public static string mb()
        {
// The pieces are cut at fixed places, not at statement ends. c2 ends partway through a name that
// c3 finishes, so the pieces must be joined whole and in order, and editing near a cut may mean
// editing the neighbouring piece as well.
string c1 = "عنوان \"أكتب هنا\"\r\nشاشة 800,600\r\nقائمة قائمة1\r\nعنصر ملف1,\"ملف\",قائمة1\r\n";
string c2 = "عنصر خروج1,\"الخروج من البرنامج\",ملف1\r\nعنصر مساعدة1,\"مساعدة\",قائمة1\r\nعنصر عن1,\"من نحن\",م";
string c3 = "ساعدة1\r\nشريط شريط1,\"أكتب اسمك\"\r\nموقع شريط1=10,10\r\nحجم شريط1 = 50,16\r\nمربعتحرير تحرير";
// Here the name begun at the end of c3 gets its trailing 1 from the start of c4, so "مربعتحرير
// تحرير" plus "1,\"\"" declares the name تحرير1. That same name is read back at the end of c5, so
// renaming it means changing both places.
string c4 = "1,\"\"\r\nموقع تحرير1 = 10,30\r\nحجم تحرير1=300,300\r\n";
// The leading \r\n adds an empty line after the last statement in c4, before the first block. Each
// block starts with a heading line that names an item declared earlier in c2 and c3, and one blank
// line separates the two blocks.
string c5 = "\r\nحزمة خروج1\r\nإغلاقالبرنامج\r\n\r\nحزمة عن1\r\nرسالة \"مرحبا بك عزيزي \" + تحرير1.محتوى";
// c6 is only the final line break, so the sample ends with \r\n like every other line.
string c6 = "\r\n";
// Leaving out any of the six pieces would break a name or a statement at its cut, so all six are
// joined.
string a = c1 + c2 + c3 + c4 + c5 + c6;
return a;
        }
        /// <summary>
        /// Returns a one-line Python sample: a print call with a quoted Arabic string, ended by
        /// \r\n.
        /// </summary>
        public static string py()
        {
string c1 = "print(\"مرحبا بكم في عالم البرمجة\")\r\n";
string a = c1;
return a;
        }
        /// <summary>
        /// Returns a Windows Forms C# program. Main runs Form1, and the form sets its size, title
        /// and back colour. It fills a drop-down list with five names and adds a button whose click
        /// handler shows a message.
        /// </summary>
        public static string cs()
        {
// The pieces are cut inside tokens. c2 ends with "Applic" and c3 begins with "ation.Run", and c5
// ends with "new Point(50, 5" while c6 begins with "0)". Joined, the second pair gives Point(50,
// 50), so the list sits at x=50, y=50.
string c1 = "using System; \r\nusing System.Drawing;  \r\nusing System.Windows.Forms;  \r\nnamespace sample  ";
string c2 = "\r\n{  \r\npublic class comboBox  \r\n{  \r\npublic static void Main(String[]args)  \r\n{  \r\nApplic";
string c3 = "ation.Run(new Form1());  \r\n}  \r\n}  \r\nclass Form1:Form  \r\n{  \r\nComboBox names;";
string c4 = " \r\n \r\npublic Form1()  \r\n{  \r\nthis.Width=300;  \r\nthis.Height=300;  \r\nthis.Text=";
string c5 = "\"test\";  \r\nthis.BackColor=Color.Blue;  \r\nnames= new ComboBox();  \r\nnames.Location=new Point(50, 5";
// DropDownList style stops the user from typing, so the list's Text line does not make that text a
// selectable entry.
string c6 = "0);  \r\nnames.DropDownStyle=ComboBoxStyle.DropDownList;  \r\nnames.Text=\"What's your name?\";  \r\nnames";
string c7 = ".Items.AddRange(new String[]{\"Ahmed\", \"Mohamed\", \"mahmoud\", \"alaa\", \"mokhtar\"});  \r\nthis.Co";
string c8 = "ntrols.Add(names);  \r\nButton selectName=new Button();  \r\nselectName.Location=new Point(70, 70);  ";
string c9 = "\r\nselectName.Text=\"Message to me.\";  \r\nselectName.Click+=HandleBtnClick;  \r\nthis.Controls.Ad";
string c10 = "d(selectName);  \r\n}  \r\nvoid HandleBtnClick(object sender, EventArgs e)  \r\n{  \r\nMessageBox.Show(";
// The message joins a string with SelectedIndex, which is an int, so it shows the zero-based
// position of the chosen name. For example, picking the third name shows 2, and -1 means no name
// is selected.
string c11 = "\"welcom \"+ names.SelectedIndex);  \r\n}  \r\n}  \r\n} \r\n";
// The eleven pieces make one compilable text only when all are present, because the closing braces
// for the handler, Form1, the class and the namespace are all in c11.
string a = c1 + c2 + c3 + c4 + c5 + c6 + c7 + c8 + c9 + c10 + c11;
return a;
        }
        /// <summary>
        /// Returns a VB.NET console program whose Shared Sub Main writes one line to the console.
        /// </summary>
        public static string vb()
        {
// The cut falls inside the quoted greeting. c1 ends before the closing quote, and c2 supplies the
// quote and the parenthesis, so each half is invalid VB on its own.
string c1 = "Imports System\r\nClass HelloClass\r\nShared Sub Main()\r\nConsole.WriteLine (\"Hello VB.NET World!"
;
string c2 = "\")\r\nEnd Sub\r\nEnd Class\r\n";
string a = c1 + c2;
return a;
        }
        /// <summary>
        /// Returns a Java class named java1 with a main method that prints one line. Java requires
        /// a public class to be in a file of the same name, so this text compiles only when saved
        /// as java1.java.
        /// </summary>
        public static string java()
        {
// As in vb, the cut is inside the string literal of println, so c2 must follow c1 directly.
string c1 = "public class java1{\r\n   public static void main(String[] args){\r\n     System.out.println(\"";
string c2 = "hello world!!\");\r\n   }\r\n}\r\n";
string a = c1 + c2;
return a;
        }
    }
    /// <summary>
    /// Arabic counterpart of eng: its one method rewrites the shared gengo strings in Arabic.
    /// </summary>
    public static class ara
    {
        /// <summary>
        /// Puts each text in a local, c1 to c119, then assigns the locals to gengo fields in a
        /// second pass. The assignment list is the only link between a local and its field, so a
        /// new message needs both a new local and a new assignment.
        /// </summary>
        public static void arabic()
        {
string c1 = "يجب تعيين مسار مفسر البايسون قبل التنفيذ من خلال الإعدادات العامة";
string c2 = "يجب إختيار المسار الصحيح لمفسر البايسون";
string c3 = "يجب تعيين مسار مفسر java قبل التنفيذ من خلال الإعدادات العامة";
string c4 = "يجب إختيار المسار الصحيح لمفسر java";
string c5 = "حدث خطأ أثناء قراءة ملف السطور البرمجية";
string c6 = "mbLang studio";
string c7 = "قائمة بملفات المشروع";
string c8 = "تحرير النص";
string c9 = "قائمة بالأخطاء البرمجية";
string c10 = "قبل تنفيذ هذه العملية يجب إنشاء مشروع. هل ترغب في إنشائه الآن؟?";
string c11 = "إنشاء ";
string c12 = "هل ترغب في إنشاء مشروع جديد وإضافة هذا الملف إليه??";
string c13 = "هل ترغب في إضافة الملف الجديد إلى مشروع ";
string c14 = "إضافة ملف جديد";
string c15 = "هل ترغب في حذف هذا الملف من المشروع?";
string c16 = "حذف ملف ";
string c17 = "يجب أن يحتوي كل مشروع على ملف أو أكثر, لذا لا يمكن حذف هذا الملف";
string c18 = "اسم الملف الذي تم إدخاله موجود في هذا المشروع, الرجاء إختيار ملف آخر";
string c19 = "ملف";
string c20 = "قص";
string c21 = "نسخ";
string c22 = "لصق";
string c23 = "حذف";
string c24 = "إختيار الكل";
string c25 = "حذف كافة";
string c26 = "حفظ الملف الحالي";
string c27 = "فتح مشروع";
string c28 = "إلغاء الأمر";
string c29 = "إستعادة الأمر السابق";
string c30 = "حدم الخط";
string c31 = "زياجة حدم الخط";
string c32 = "نقص حدم الخط";
string c33 = "الخط واللون";
string c34 = "تغيير الحروف";
string c35 = "تحويل لللحروف الصغيرة";
string c36 = "تحويل للحروف الكبيرة";
string c37 = "مشروع جديد";
string c38 = "إنشاء مشروع console جديد";
string c39 = "إنشاء مشروع نوافذ جديد";
string c40 = "إنشاء مشروع dll جديد";
string c41 = "إنشاء مشروع بايسون";
string c42 = "إنشاء مشروع java";
string c43 = "إنشاء مشروع c#";
string c44 = "إنشاء مشروع vb.net";
string c45 = "فتح";
string c46 = "فتح ملف";
string c47 = "غلق المشروع الحالي";
string c48 = "المشاريع التي تم فتحها";
string c49 = "حذف الذاكرة";
string c50 = "لا توجد مشاريع تم فتحها";
string c51 = "الخروج من البرنامج";
string c52 = "تحرير";
string c53 = "البحث";
string c54 = "البحث في التالي";
string c55 = "إستبدال";
string c56 = "إنتقال إلى";
string c57 = "مشروع";
string c58 = "إضافة ملف جديد";
string c59 = "إضافة ملف موجود حاليا";
string c60 = "حذف هذا الملف من المشروع";
string c61 = "تنفيذ";
// c61 and c62 hold the same text, so in Arabic editor_debug and editor_run carry one caption. The
// English method gives the two different text.
string c62 = "تنفيذ";
string c63 = " تحويل لمشروع لغة c#";
string c64 = "التنسيق";
string c65 = "فتح السطر تلقائي";
string c66 = "الخط";
string c67 = "تلوين";
string c68 = "مساعدة";
string c69 = "دليل المستخدم";
string c70 = "البحث في الأوامر";
string c71 = "عن البرنامج";
string c72 = "الإعدادات العامة";
string c73 = "فتح مجلد النماذج";
string c74 = "تحديث البرنامج";
string c75 = "لا يوجد تحديث جديد حاليا";
string c76 = "حدث خطأ غير متوقع أثناء تحديث البرنامج الرجاء المحاولة مرة أخرى أو مراسلة المطور";
string c77 = "هل ترغب في تحديث البرنامج الآن?";
string c78 = "يوجد إصدار جديد ";
string c79 = "إنشاء مشروع جديد";
string c80 = "قم باختيار نوع المشروع";
string c81 = "اسم المشروع";
string c82 = "مجلد حفظ المشروع";
string c83 = "إختيار مجلد آخر";
string c84 = "اسم الملف";
string c85 = "حفظ المشروع";
string c86 = "إلغاء";
string c87 = "لا يمكن إستخدام الحرف الذي تم إدخاله ";
string c88 = "قبل حفظ المشروع يجب كتابة جميع الخانات بصورة صحيحة";
string c89 = "هذا المشروع موجود حاليا, الرجاء إختيار اسم آخر";
string c90 = "لا يمكن إستخدام الأرقام في بداية أسماء المشاريع والملفات المختلفة";
string c91 = "إضافة ملف جديد";
string c92 = "اسم الملف";
string c93 = "إضافة ملف";
string c94 = "إلغاء";
string c95 = "البحث في النصوص";
string c96 = "كلمة البحث: ";
string c97 = "إبحث";
string c98 = "إلغاء";
string c99 = "الإنتقال إلى السطر";
string c100 = "رقم السطر: ";
string c101 = "إنتقال";
string c102 = "إلغاء";
string c103 = "عرض النتائج";
string c104 = "نتائج التنفيذ";
string c105 = "إستبدال النصوص";
string c106 = "كلمة البحث: ";
string c107 = "كلمة الإستبدال الجديدة: ";
string c108 = "إستبدال";
string c109 = "إستبدال الكل";
string c110 = "إلغاء";
string c111 = "الإعدادات العامة";
string c112 = "إختيار لغة عرض البرنامج";
string c113 = "مجلد حفظ المشاريع الإفتراضي";
string c114 = "مسار مجلد مفسر python";
string c115 = "مسار مجلد مفسر java";
string c116 = "التحقق التلقائي عن التحديثات عند فتح البرنامج";
string c117 = "إختيار مجلد آخر";
string c118 = "حفظ الإعدادات";
string c119 = "إلغاء";
// These assignments overwrite each of the 119 gengo fields, so after this call no English initial
// value remains. Controls that copied a gengo value earlier keep their old text until they read it
// again, because assigning a field only replaces the reference that the field holds.
gengo.python_path = c1;
gengo.python_path2 = c2;
gengo.java_path = c3;
gengo.java_path2 = c4;
gengo.filenotfound = c5;
gengo.main_title = c6;
gengo.editor_label1 = c7;
gengo.editor_label2 = c8;
gengo.editor_label3 = c9;
gengo.create_project1 = c10;
gengo.create_project2 = c11;
gengo.read_file1 = c12;
gengo.read_file11 = c13;
gengo.read_file2 = c14;
gengo.delete_file1 = c15;
gengo.delete_file2 = c16;
gengo.delete_file3 = c17;
gengo.exist_file = c18;
gengo.editor_file = c19;
gengo.editor_cut = c20;
gengo.editor_copy = c21;
gengo.editor_paste = c22;
gengo.editor_delete = c23;
gengo.editor_selectall = c24;
gengo.editor_clearall = c25;
gengo.editor_save = c26;
gengo.editor_open_project = c27;
gengo.editor_undo = c28;
gengo.editor_redo = c29;
gengo.editor_font_size = c30;
gengo.editor_increase = c31;
gengo.editor_decrease = c32;
gengo.editor_font_color = c33;
gengo.editor_change_case = c34;
gengo.editor_lower_case = c35;
gengo.editor_upper_case = c36;
gengo.editor_new = c37;
gengo.editor_new_console = c38;
gengo.editor_new_windows = c39;
gengo.editor_new_dll = c40;
gengo.editor_new_python = c41;
gengo.editor_new_java = c42;
gengo.editor_new_csharp = c43;
gengo.editor_new_vb = c44;
gengo.editor_open = c45;
gengo.editor_open_file = c46;
gengo.editor_saveall = c47;
gengo.editor_recent = c48;
gengo.editor_clear_history = c49;
gengo.editor_clear_history2 = c50;
gengo.editor_exit = c51;
gengo.editor_edit = c52;
gengo.editor_find = c53;
gengo.editor_find_next = c54;
gengo.editor_replace = c55;
gengo.editor_goto = c56;
gengo.editor_project = c57;
gengo.editor_add_file = c58;
gengo.editor_add_exist_file = c59;
gengo.editor_delete_file = c60;
gengo.editor_debug = c61;
gengo.editor_run = c62;
gengo.editor_convert = c63;
gengo.editor_format = c64;
gengo.editor_wordwrap = c65;
gengo.editor_font = c66;
gengo.editor_color = c67;
gengo.editor_help = c68;
gengo.editor_document = c69;
gengo.editor_command_search = c70;
gengo.editor_about = c71;
gengo.editor_setting = c72;
gengo.editor_folder = c73;
gengo.editor_update = c74;
gengo.editor_no_update = c75;
gengo.editor_update_error = c76;
gengo.editor_update1 = c77;
gengo.editor_update2 = c78;
gengo.new_project_title = c79;
gengo.new_project_label1 = c80;
gengo.new_project_label2 = c81;
gengo.new_project_label3 = c82;
gengo.new_project_browse = c83;
gengo.new_project_label4 = c84;
gengo.new_project_save = c85;
gengo.new_project_cancel = c86;
gengo.new_project_invalid = c87;
gengo.new_project_finish = c88;
gengo.new_project_exist = c89;
gengo.new_project_number = c90;
gengo.add_file_title = c91;
gengo.add_file_label1 = c92;
gengo.add_file_save = c93;
gengo.add_file_cancel = c94;
gengo.find_title = c95;
gengo.find_label1 = c96;
gengo.find_find = c97;
gengo.find_cancel = c98;
gengo.goto_title = c99;
gengo.goto_label1 = c100;
gengo.goto_goto = c101;
gengo.goto_cancel = c102;
gengo.result_title = c103;
gengo.result_label1 = c104;
gengo.replace_title = c105;
gengo.replace_label1 = c106;
gengo.replace_label2 = c107;
gengo.replace_replace = c108;
gengo.replace_replaceall = c109;
gengo.replace_cancel = c110;
gengo.setting_title = c111;
gengo.setting_label1 = c112;
gengo.setting_label2 = c113;
gengo.setting_label3 = c114;
gengo.setting_label4 = c115;
// setting_checkbox1 is declared between setting_label1 and setting_label2 in gengo, but it is
// assigned here after setting_label4. Each assignment names its field, so the order has no effect.
gengo.setting_checkbox1 = c116;
gengo.setting_browse = c117;
gengo.setting_save = c118;
gengo.setting_cancel = c119;

        }
    }
    /// <summary>
    /// English counterpart of ara. Its texts equal gengo's initial values except read_file11, which
    /// gets a trailing ": " here. Calling english() is what returns the UI to English after
    /// arabic() has run.
    /// </summary>
    public static class eng
    {
        /// <summary>
        /// Has the same two-pass shape as arabic: the locals c1 to c119 first, then the
        /// assignments. Its locals are ordered differently, with c6 to c11 feeding the
        /// file-handling fields before main_title, so the numbers match arabic only for c1 to c5
        /// and from c18 on. Copy entries between the two methods by field name, never by number.
        /// </summary>
        public static void english()
        {
string c1 = "you have to set python path folder";
string c2 = "you have to choose the correct python path";
string c3 = "you have to set java path folder";
string c4 = "you have to choose the correct java path";
string c5 = "this file did not adding to project yet";
string c6 = "do you want to create new project and adding this file to it?";
string c7 = "do you want to add this file to the current project: ";
string c8 = "new file";
string c9 = "do you want to delete this file from the project?";
string c10 = "deleting ";
string c11 = "you can not delete this file, The project must contain at least one file.";
string c12 = "mbLang studio";
string c13 = "mbLang file list";
string c14 = "editing";
string c15 = "errors list";
// The + joins two string literals. C# folds constant literals at compile time, so c16 is one plain
// value at run time, not a concatenation performed on each call.
string c16 = "Before you can perform this operation, you must first create a project. Would you like to cr" +
"eate it now?";
string c17 = "creating ";
string c18 = "file name is already ixisting please choose another name";
string c19 = "file";
string c20 = "cut";
string c21 = "copy";
string c22 = "paste";
string c23 = "delete";
string c24 = "select all";
string c25 = "clear all";
string c26 = "save file";
string c27 = "open project";
string c28 = "undo";
string c29 = "redo";
string c30 = "font size";
string c31 = "increase font size";
string c32 = "decrease font size";
string c33 = "font color";
string c34 = "change case";
string c35 = "lower case";
string c36 = "upper case";
string c37 = "new project";
string c38 = "new console application";
string c39 = "new windows application";
string c40 = "create dll project";
string c41 = "create python project";
string c42 = "create java project";
string c43 = "create c# project";
string c44 = "create vb.net project";
string c45 = "open";
string c46 = "open file";
string c47 = "close this project";
string c48 = "reacent project";
string c49 = "clear all history";
string c50 = "no recent project";
string c51 = "exit";
string c52 = "edit";
string c53 = "find";
string c54 = "find next";
string c55 = "replace";
string c56 = "goto";
string c57 = "project";
string c58 = "add file";
string c59 = "add exist file";
string c60 = "delete this file";
string c61 = "debug";
string c62 = "start build";
string c63 = "convert to c# project";
string c64 = "format";
string c65 = "wordWrap";
string c66 = "font";
string c67 = "color";
string c68 = "help";
string c69 = "read document";
string c70 = "search in document";
string c71 = "about us";
string c72 = "general setting";
string c73 = "open sample folder";
string c74 = "check the update";
string c75 = "no new update found";
string c76 = "unknown error occurred during updating the program";
string c77 = "do you want to update now?";
string c78 = "found a new version ";
string c79 = "create new project";
string c80 = "project type";
string c81 = "project name";
string c82 = "project location";
string c83 = "browse folder";
string c84 = "file name";
string c85 = "save project";
string c86 = "cancel";
string c87 = "invalid character";
string c88 = "you must fill out all field correctly";
string c89 = "this project already existing";
string c90 = "you can not using number as the first letter";
string c91 = "add new mbLang file";
string c92 = "file name";
string c93 = "add file";
string c94 = "cancel";
string c95 = "find text";
string c96 = "find what: ";
string c97 = "find";
string c98 = "cancel";
string c99 = "jump to line";
string c100 = "line number: ";
string c101 = "goto";
string c102 = "cancel";
string c103 = "result: ";
string c104 = "the results";
string c105 = "replace text";
string c106 = "find what: ";
string c107 = "replace what: ";
string c108 = "replace";
string c109 = "replace all";
string c110 = "cancel";
string c111 = "general setting";
string c112 = "select a display language";
string c113 = "default projects folder";
string c114 = "python path";
string c115 = "java path";
string c116 = "check the Update when the program starts";
string c117 = "choose a folder";
string c118 = "save";
string c119 = "cancel";
// Like arabic, this assigns each of the 119 fields and skips none. Running english then arabic
// leaves every field Arabic, and the reverse order leaves every field English.
gengo.python_path = c1;
gengo.python_path2 = c2;
gengo.java_path = c3;
gengo.java_path2 = c4;
gengo.filenotfound = c5;
// Here c6 fills read_file1, whereas arabic uses c6 for main_title; c12 fills main_title here.
gengo.read_file1 = c6;
gengo.read_file11 = c7;
gengo.read_file2 = c8;
gengo.delete_file1 = c9;
gengo.delete_file2 = c10;
gengo.delete_file3 = c11;
gengo.main_title = c12;
gengo.editor_label1 = c13;
gengo.editor_label2 = c14;
gengo.editor_label3 = c15;
gengo.create_project1 = c16;
gengo.create_project2 = c17;
gengo.exist_file = c18;
gengo.editor_file = c19;
gengo.editor_cut = c20;
gengo.editor_copy = c21;
gengo.editor_paste = c22;
gengo.editor_delete = c23;
gengo.editor_selectall = c24;
gengo.editor_clearall = c25;
gengo.editor_save = c26;
gengo.editor_open_project = c27;
gengo.editor_undo = c28;
gengo.editor_redo = c29;
gengo.editor_font_size = c30;
gengo.editor_increase = c31;
gengo.editor_decrease = c32;
gengo.editor_font_color = c33;
gengo.editor_change_case = c34;
gengo.editor_lower_case = c35;
gengo.editor_upper_case = c36;
gengo.editor_new = c37;
gengo.editor_new_console = c38;
gengo.editor_new_windows = c39;
gengo.editor_new_dll = c40;
gengo.editor_new_python = c41;
gengo.editor_new_java = c42;
gengo.editor_new_csharp = c43;
gengo.editor_new_vb = c44;
gengo.editor_open = c45;
gengo.editor_open_file = c46;
gengo.editor_saveall = c47;
gengo.editor_recent = c48;
gengo.editor_clear_history = c49;
gengo.editor_clear_history2 = c50;
gengo.editor_exit = c51;
gengo.editor_edit = c52;
gengo.editor_find = c53;
gengo.editor_find_next = c54;
gengo.editor_replace = c55;
gengo.editor_goto = c56;
gengo.editor_project = c57;
gengo.editor_add_file = c58;
gengo.editor_add_exist_file = c59;
gengo.editor_delete_file = c60;
gengo.editor_debug = c61;
gengo.editor_run = c62;
gengo.editor_convert = c63;
gengo.editor_format = c64;
gengo.editor_wordwrap = c65;
gengo.editor_font = c66;
gengo.editor_color = c67;
gengo.editor_help = c68;
gengo.editor_document = c69;
gengo.editor_command_search = c70;
gengo.editor_about = c71;
gengo.editor_setting = c72;
gengo.editor_folder = c73;
gengo.editor_update = c74;
gengo.editor_no_update = c75;
gengo.editor_update_error = c76;
gengo.editor_update1 = c77;
gengo.editor_update2 = c78;
gengo.new_project_title = c79;
gengo.new_project_label1 = c80;
gengo.new_project_label2 = c81;
gengo.new_project_label3 = c82;
gengo.new_project_browse = c83;
gengo.new_project_label4 = c84;
gengo.new_project_save = c85;
gengo.new_project_cancel = c86;
gengo.new_project_invalid = c87;
gengo.new_project_finish = c88;
gengo.new_project_exist = c89;
gengo.new_project_number = c90;
gengo.add_file_title = c91;
gengo.add_file_label1 = c92;
gengo.add_file_save = c93;
gengo.add_file_cancel = c94;
gengo.find_title = c95;
gengo.find_label1 = c96;
gengo.find_find = c97;
gengo.find_cancel = c98;
gengo.goto_title = c99;
gengo.goto_label1 = c100;
gengo.goto_goto = c101;
gengo.goto_cancel = c102;
gengo.result_title = c103;
gengo.result_label1 = c104;
gengo.replace_title = c105;
gengo.replace_label1 = c106;
gengo.replace_label2 = c107;
gengo.replace_replace = c108;
gengo.replace_replaceall = c109;
gengo.replace_cancel = c110;
gengo.setting_title = c111;
gengo.setting_label1 = c112;
gengo.setting_label2 = c113;
gengo.setting_label3 = c114;
gengo.setting_label4 = c115;
gengo.setting_checkbox1 = c116;
gengo.setting_browse = c117;
gengo.setting_save = c118;
gengo.setting_cancel = c119;
        }
    }
    /// <summary>
    /// Holds the current text for each message, menu caption and dialog label as public static
    /// fields. They are set to English when the class is first used, so the UI has text even if
    /// neither language method has run. ara.arabic and eng.english write these fields; the code
    /// shown only reads them through those two methods.
    /// </summary>
    public static class gengo
    {
        /// <summary>
        /// The python pair and the java pair each hold two messages. By their English texts, the
        /// first applies when no interpreter folder is set and the second when the chosen path is
        /// not the correct one.
        /// </summary>
        public static string python_path = "you have to set python path folder";
        public static string python_path2 = "you have to choose the correct python path";
        public static string java_path = "you have to set java path folder";
        public static string java_path2 = "you have to choose the correct java path";
        public static string filenotfound = "this file did not adding to project yet";
        public static string read_file1 = "do you want to create new project and adding this file to it?";
        /// <summary>
        /// The initial text has no trailing ": ", but eng.english sets one. Anything placed after
        /// this text therefore looks different before english() runs and after it.
        /// </summary>
        public static string read_file11 = "do you want to add this file to the current project";
        public static string read_file2 = "new file";
        public static string delete_file1 = "do you want to delete this file from the project?";
        /// <summary>
        /// Both language methods keep the trailing space in delete_file2, create_project2 and
        /// editor_update2, so any text joined after them stays separated.
        /// </summary>
        public static string delete_file2 = "deleting ";
        public static string delete_file3 = "you can not delete this file, The project must contain at least one file.";

        /// <summary>
        /// main_title keeps the same text in both languages, so the window title does not change
        /// with the language.
        /// </summary>
        public static string main_title = "mbLang studio";
        public static string editor_label1 = "mbLang file list";
        public static string editor_label2 = "editing";
        public static string editor_label3 = "errors list";
        /// <summary>
        /// Both language methods replace this long prompt. The English method writes it as two
        /// joined literals, which equal this single literal.
        /// </summary>
        public static string create_project1 = "Before you can perform this operation, you must first create a project. Would you like to create it now?";
        public static string create_project2 = "creating ";
        public static string exist_file = "file name is already ixisting please choose another name";

       // قائمة ملف
        public static string editor_file = "file";
        public static string editor_cut = "cut";
        public static string editor_copy = "copy";
        public static string editor_paste = "paste";
        public static string editor_delete = "delete";
        public static string editor_selectall = "select all";
        public static string editor_clearall = "clear all";
        public static string editor_save = "save file";
        public static string editor_open_project = "open project";

//قائمة تحرير
        public static string editor_undo = "undo";
        public static string editor_redo = "redo";

// قائمة تنسيق
        public static string editor_font_size = "font size";
        public static string editor_increase = "increase font size";
        public static string editor_decrease = "decrease font size";
        public static string editor_font_color = "font color";
        public static string editor_change_case = "change case";
        public static string editor_lower_case = "lower case";
        public static string editor_upper_case = "upper case";

// قائمة مشروع
        public static string editor_new = "new project";
        public static string editor_new_console = "new console application";
        public static string editor_new_windows = "new windows application";
        public static string editor_new_dll = "create dll project";
        public static string editor_new_python = "create python project";
        public static string editor_new_java = "create java project";
        public static string editor_new_csharp = "create c# project";
        public static string editor_new_vb = "create vb.net project";
        public static string editor_open = "open";
        public static string editor_open_file = "open file";
        /// <summary>
        /// Both language methods assign a close-project text to this field, so callers must use
        /// editor_saveall to get that caption.
        /// </summary>
        public static string editor_saveall = "close this project";
        public static string editor_recent = "reacent project";
        public static string editor_clear_history = "clear all history";
        public static string editor_clear_history2 = "no recent project";
        public static string editor_exit = "exit";

// قائمة بحث
        public static string editor_edit = "edit";
        public static string editor_find = "find";
        public static string editor_find_next = "find next";
        public static string editor_replace = "replace";
        public static string editor_goto = "goto";

// قائمة مشروع
        public static string editor_project = "project";
        public static string editor_add_file = "add file";
        public static string editor_add_exist_file = "add exist file";
        public static string editor_delete_file = "delete this file";
        public static string editor_debug = "debug";
        public static string editor_run = "start build";
        public static string editor_convert = "convert to c# project";

// قائمة اعدادات
        public static string editor_format = "format";
        public static string editor_wordwrap = "wordWrap";
        public static string editor_font = "font";
        public static string editor_color = "color";

//قائمة مساعدة
        public static string editor_help = "help";
        public static string editor_document = "read document";
        public static string editor_command_search = "search in document";
        public static string editor_about= "about us";
        public static string editor_setting = "general setting";
        public static string editor_folder = "open sample folder";
        public static string editor_update = "check the update";
        public static string editor_no_update = "no new update found";
        public static string editor_update_error = "unknown error occurred during updating the program";
        public static string editor_update1 = "do you want to update now?";
        /// <summary>
        /// editor_update1 and editor_update2 are two separate texts: a question and a prefix that
        /// ends in a space.
        /// </summary>
        public static string editor_update2 = "found a new version ";


// واجهة مشروع جديد
        public static string new_project_title = "create new project";
        public static string new_project_label1 = "project type";
        public static string new_project_label2 = "project name";
        public static string new_project_label3 = "project location";
        public static string new_project_browse = "browse folder";
        public static string new_project_label4 = "file name";
        public static string new_project_save = "save project";
        public static string new_project_cancel = "cancel";
        public static string new_project_invalid = "invalid character";
        public static string new_project_finish = "you must fill out all field correctly";
        public static string new_project_exist = "this project already existing";
        /// <summary>
        /// The three texts above it cover the new-project checks, and both language methods replace
        /// all four.
        /// </summary>
        public static string new_project_number = "you can not using number as the first letter";


// واجهة  ملف جديد
        public static string add_file_title = "add new mbLang file";
        public static string add_file_label1 = "file name";
        public static string add_file_save = "add file";
        public static string add_file_cancel = "cancel";

// واجهة بحث
        public static string find_title = "find text";
        /// <summary>
        /// find_label1, goto_label1, replace_label1 and replace_label2 end with ": " in both
        /// methods. result_title ends with ": " only in English.
        /// </summary>
        public static string find_label1 = "find what: ";
        public static string find_find = "find";
        public static string find_cancel = "cancel";

// واجهة انتقال
        public static string goto_title = "jump to line";
        public static string goto_label1 = "line number: ";
        public static string goto_goto = "goto";
        public static string goto_cancel = "cancel";

// واجهة نتائج
        public static string result_title = "result: ";
        public static string result_label1 = "the results";

// واجهة استبدال
        public static string replace_title = "replace text";
        public static string replace_label1 = "find what: ";
        public static string replace_label2 = "replace what: ";
        public static string replace_replace = "replace";
        public static string replace_replaceall = "replace all";
        public static string replace_cancel = "cancel";

// واجهة اعدادات
        public static string setting_title = "general setting";
        public static string setting_label1 = "select a display language";
        /// <summary>
        /// Declared here out of the setting_label sequence. Position among static string fields has
        /// no effect, because each field is set independently.
        /// </summary>
        public static string setting_checkbox1 = "check the Update when the program starts";
        public static string setting_label2 = "default projects folder";
        public static string setting_label3 = "python path";
        public static string setting_label4 = "java path";
        public static string setting_browse = "choose a folder";
        public static string setting_save = "save";
        /// <summary>
        /// setting_cancel is the 119th field and matches c119 in both language methods. A new field
        /// must get a local and an assignment in each method, or it keeps its English initial value
        /// after arabic() runs.
        /// </summary>
        public static string setting_cancel = "cancel";
    }

}
