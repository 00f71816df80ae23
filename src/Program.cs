/*
 * Starts the Windows Forms application with its Main form and holds static helpers for the
 * configuration files the tool edits. ReadValue loads an XML file and returns the text of the
 * first child of the configuration root whose name matches a key. Each of the four Create… methods
 * builds one fixed XML template as a string: three toolbar layouts made of leftarea, rightarea and
 * plugin entries, and one upload settings file. Each parses its template with XmlDocument, saves
 * it to the given path and reports success as a bool. Create.OkBtn_Click picks among them by list
 * index and always passes a path ending in default.config.
 */
using System;
using System.Windows.Forms;
using System.Xml;

namespace DNTB控件配置工具
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Visual styles and the text rendering default are set before any form is created, as
            // Application.SetCompatibleTextRenderingDefault requires.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // The message loop runs until the Main form closes, which ends the program.
            Application.Run(new Main());
        }


        // Main函数调用的各个子函数从下面开始

        /*************************************************************************
        * 函数 ReadValue（主函数调用）
        * 功能 读取配置文件中某个配置项的值
        * 输入 配置文件的路径，配置项的名称
        * 输出 string配置项的值，文件中没有该配置项时返回""
        *************************************************************************/
        public static string ReadValue(string m_sFile, string m_sKey)
        {
            XmlDocument doc = new XmlDocument();
            // 与SaveUpload相同，不读取外部DTD和实体；文件无法读取或解析时异常抛给调用者
            doc.XmlResolver = null;
            doc.Load(m_sFile);
            foreach (XmlNode nKey in doc.SelectNodes("configuration/*"))
            {
                if (nKey.Name == m_sKey)
                    return nKey.InnerText;
            }
            // A present but empty element also yields "", so callers cannot tell a missing key
            // from an empty one by the result.
            return "";
        }

        /*************************************************************************
        * 函数 CreateMenuConfig（主函数调用）
        * 功能 新建一个工具栏菜单按钮配置文件
        * 输入 文件的保存路径
        * 输出 bool新建文件成功返回true，失败返回false
        *************************************************************************/
        public static bool CreateMenuConfig(string m_sPath)
        {
            // Element order carries the layout: all leftarea entries come before the rightarea
            // ones, and the two plugin entries sit between the last rightarea items and the
            // closing emot.
            string dom = "";
            dom += "<?xml version=\"1.0\" encoding=\"utf-8\" ?><configuration>" +
                   "<!--定义菜单栏左侧区域功能,请遵循先左后右,先上后下的原则-->" +
                  "<leftarea>paragraph</leftarea>" +
                  "<!--blank产生一个空格,使功能菜单图标与图标之间产生一个空格-->" +
                  "<leftarea>blank</leftarea>" +
                  "<leftarea>specialtype</leftarea>" +
 
                  "<!--br产生一个换行符,使功能菜单界面换行-->" +
                  "<leftarea>br</leftarea>" +
                  "<leftarea>selFont</leftarea>" +
                  "<leftarea>blank</leftarea>";
            dom += "<leftarea>fontSize</leftarea>" +
                 
                  "<!--定义菜单栏右侧区域功能,此处定义之后的功能图标将转到右侧区域显示-->" +
                  "<rightarea>justifyleft</rightarea>" +
                  "<rightarea>justifycenter</rightarea> " +
                  "<rightarea>justifyright</rightarea>" +
                  "<rightarea>blank</rightarea> " +
                  "<rightarea>insertorderedlist</rightarea>";
            dom += "<rightarea>outdent</rightarea>" +
                   "<rightarea>indent</rightarea>" +
                   "<rightarea>blank</rightarea>" +
                   "<rightarea>undo</rightarea> " +
                   "<rightarea>redo</rightarea> " +
                   "<rightarea>blank</rightarea> " +
                   "<rightarea>delete</rightarea> " +
                   "<rightarea>cut</rightarea> ";                
            dom += "<rightarea>search</rightarea> " +
                   "<rightarea>copy</rightarea> " +
                   "<rightarea>paste</rightarea>" +
                   "<rightarea>printer</rightarea>" +
                   "<rightarea>br</rightarea> " +
                   "<rightarea>bold</rightarea>" +
                   "<rightarea>italic</rightarea>" +
                   "<rightarea>underline</rightarea> ";
            dom += "<rightarea>blank</rightarea> " +
                   "<rightarea>inserthorizontalrule</rightarea> " +
                   "<rightarea>insertfile</rightarea> " +
                   "<rightarea>insertimage</rightarea> " +
                   "<rightarea>insertmedia</rightarea> " +
                   "<rightarea>blank</rightarea>" +
                   "<rightarea>font</rightarea> ";
            dom += "<rightarea>bgcolor</rightarea> " +
                   "<rightarea>blank</rightarea> " +
                   "<rightarea>getpage</rightarea> " +
                   "<rightarea>createlink</rightarea>" +
                   "<rightarea>table</rightarea>";
            // The XML comments added here travel into the saved file, where they document the
            // plugin fields for anyone editing it by hand.
            dom += "<!--自定义的plugin功能插件(新开窗口形式),以逗号分隔各参数,第一参数为功"+
                   "能插件的名称,第二是新开窗口的页面命称(页面请放到system_dntb目录下),第"+
                   "三是插件显示的图标相对路径(相对于system文件夹),第四是新开窗口的宽度,第"+
                   "五是高度-->";
            // The value splits on commas into five fields: 插入高亮代码, pasteCode.aspx, img/code2.gif,
            // 600 and 500, the last two being the window's width and height.
            dom += "<plugin_openwin>插入高亮代码,pasteCode.aspx,img/code2.gif,600,500</plugin_openwin>";
            dom += "<!--自定义的plugin功能插件(脚本命令形式),以逗号分隔各参数,第一参数为"+
                   "功能插件的名称,第二是命令的参数(详见脚本命令列表.txt),第三是插件显示的"+
                   "图标路径-->";
            // plugin_command has three comma fields (name, command InsertFieldset, icon); emot
            // follows it as the last rightarea entry before the root closes.
            dom += "<plugin_command>插入网页方框,InsertFieldset,img/fieldset.gif</plugin_command><rightarea>emot</rightarea></configuration>";

            // Whitespace-only text between elements, such as the stray spaces after some closing
            // tags, is not kept, because PreserveWhitespace is left at false.
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(dom);
            // Only the save sits inside the try, so a false result always means writing failed,
            // not parsing.
            try
            {
                // Save creates the file or replaces an existing one; the document carries its own
                // utf-8 declaration.
                doc.Save(m_sPath);
                return true;
            }
            catch
            {
                // Any exception, such as a missing folder or denied access, is swallowed and
                // reported only as false.
                return false;
            }
        }

        /*************************************************************************
        * 函数 CreateAllMenuConfig（主函数调用）
        * 功能 新建一个工具栏菜单按钮配置文件
        * 输入 文件的保存路径
        * 输出 bool新建文件成功返回true，失败返回false
        *************************************************************************/
        public static bool CreateAllMenuConfig(string m_sPath)
        {
            // Same structure as CreateMenuConfig with more entries: the left area adds symbol and
            // paper, and the right area adds items such as insertunorderedlist, removeformat,
            // pastetext, pasteword, icq, msn, qq, sub, sup, inserttemplate, calculator, time,
            // date, quote and code.
            string dom = "";
            dom += "<?xml version=\"1.0\" encoding=\"utf-8\" ?><configuration>" +
                 "<!--定义菜单栏左侧区域功能,请遵循先左后右,先上后下的原则--><leftarea>paragraph" +
                 "</leftarea><!--blank产生一个空格,使功能菜单图标与图标之间产生一个空格-->" +
                 "<leftarea>blank</leftarea> <leftarea>specialtype</leftarea><leftarea>blank</leftarea>" +
                 "<leftarea>symbol</leftarea><!--br产生一个换行符,使功能菜单界面换行--><leftarea>br</leftarea>" +
                 "<leftarea>selfont</leftarea><leftarea>blank</leftarea><leftarea>fontsize</leftarea><leftarea>blank" +
                 "</leftarea><leftarea>paper</leftarea><!--定义菜单栏右侧区域功能,此处定义之后的功能图标将转到右侧区域显示-->";
            // Some tags are split across the + pieces, for example "<rightarea>" ending one piece
            // and "insertunorderedlist</rightarea>" starting the next; only the joined string is
            // parsed, so the split has no effect.
            dom += "<rightarea>justifyleft</rightarea><rightarea>justifycenter</rightarea><rightarea>justifyright" +
                 "</rightarea><rightarea>blank</rightarea><rightarea>insertorderedlist</rightarea><rightarea>" +
                 "insertunorderedlist</rightarea><rightarea>outdent</rightarea><rightarea>indent</rightarea>" +
                 "<rightarea>blank</rightarea><rightarea>undo</rightarea><rightarea>redo</rightarea><rightarea>" +
                 "delete</rightarea><rightarea>removeformat</rightarea><rightarea>cut</rightarea><rightarea>copy" +
                 "</rightarea><rightarea>paste</rightarea>";
            // Here br comes after bold, whereas CreateMenuConfig places it before bold.
            dom += "<rightarea>pastetext</rightarea><rightarea>pasteword</rightarea><rightarea>blank</rightarea>" +
                 "<rightarea>search</rightarea><rightarea>icq</rightarea><rightarea>msn</rightarea><rightarea>" +
                 "qq</rightarea><rightarea>printer</rightarea><rightarea>bold</rightarea><rightarea>br</rightarea>" +
                 "<rightarea>italic</rightarea><rightarea>underline</rightarea><rightarea>blank</rightarea><rightarea>" +
                 "inserthorizontalrule</rightarea><rightarea>insertfile</rightarea><rightarea>insertimage</rightarea>" +
                 "<rightarea>insertmedia</rightarea><rightarea>blank</rightarea><rightarea>sub</rightarea>";
            dom += "<rightarea>sup</rightarea><rightarea>font</rightarea><rightarea>bgcolor</rightarea><rightarea>" +
                 "getpage</rightarea><rightarea>createlink</rightarea><rightarea>inserttemplate</rightarea><rightarea>" +
                 "table</rightarea><rightarea>calculator</rightarea>";
            dom += "<rightarea>blank</rightarea><rightarea>time</rightarea><rightarea>date</rightarea><rightarea>" +
                 "quote</rightarea><rightarea>code</rightarea>";
            dom += "<!--自定义的plugin功能插件(新开窗口形式),以逗号分隔各参数,第一参数为功"+
                 "能插件的名称,第二是新开窗口的页面命称(页面请放到system_dntb目录下),第"+
                 "三是插件显示的图标相对路径(相对于system文件夹),第四是新开窗口的宽度,第"+
                 "五是高度-->" +
                 "<plugin_openwin>插入高亮代码,pasteCode.aspx,img/code2.gif,600,500</plugin_openwin>";
            dom += "<!--自定义的plugin功能插件(脚本命令形式),以逗号分隔各参数,第一参数为"+
                 "功能插件的名称,第二是命令的参数(详见脚本命令列表.txt),第三是插件显示的"+
                 "图标路径-->" +
                 "<plugin_command>插入网页方框,InsertFieldset,img/fieldset.gif</plugin_command>" +
                 "<rightarea>emot</rightarea></configuration>";

            // Same parse-then-save pattern as CreateMenuConfig, with a failed save returning
            // false.
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(dom);
            try
            {
                doc.Save(m_sPath);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /*************************************************************************
        * 函数 Create3RowMenuConfig（主函数调用）
        * 功能 新建一个第三行菜单按钮配置文件
        * 输入 文件的保存路径
        * 输出 bool新建文件成功返回true，失败返回false
        *************************************************************************/
        public static bool Create3RowMenuConfig(string m_sPath)
        {
            // Three-row layout: the left area has two consecutive br entries, and the right area
            // has two br entries (after printer and after excel). The right area opens with bold,
            // italic and underline rather than the alignment items.
            string dom = "";
            dom += "<?xml version=\"1.0\" encoding=\"utf-8\" ?><configuration>" +
                  "<!--定义菜单栏左侧区域功能,请遵循先左后右,先上后下的原则-->" +
                  "<leftarea>paragraph</leftarea>" +
                  "<!--blank产生一个空格,使功能菜单图标与图标之间产生一个空格-->" +
                  "<leftarea>blank</leftarea>" +
                  "<leftarea>specialtype</leftarea> <leftarea>blank</leftarea>" +
                  "<leftarea>symbol</leftarea> " +
                  "<!--br产生一个换行符,使功能菜单界面换行-->" +
                  "<leftarea>br</leftarea>" +
                  "<leftarea>br</leftarea> " +
                  "<leftarea>selfont</leftarea><leftarea>blank</leftarea><leftarea>fontsize</leftarea>" +
                  "<leftarea>blank</leftarea><leftarea>paper</leftarea>" +
                  "<!--定义菜单栏右侧区域功能,此处定义之后的功能图标将转到右侧区域显示-->";
            dom += "<rightarea>bold</rightarea><rightarea>italic</rightarea> " +
                 "<rightarea>underline</rightarea><rightarea>blank</rightarea> " +
                 "<rightarea>inserthorizontalrule</rightarea><rightarea>insertfile</rightarea> " +
                 "<rightarea>insertimage</rightarea><rightarea>insertmedia</rightarea> " +
                 "<rightarea>blank</rightarea><rightarea>sub</rightarea><rightarea>sup</rightarea> " +
                 "<rightarea>paste</rightarea><rightarea>pastetext</rightarea> " +
                 "<rightarea>pasteword</rightarea><rightarea>font</rightarea><rightarea>bgcolor</rightarea> " +
                 "<rightarea>printer</rightarea> " +
                 "<rightarea>br</rightarea> " +
                 "<rightarea>justifyleft</rightarea> " +
                 "<rightarea>justifycenter</rightarea> " +
                 "<rightarea>justifyright</rightarea> " +
                 "<rightarea>blank</rightarea> " +
                 "<rightarea>insertorderedlist</rightarea> " +
                 "<rightarea>insertunorderedlist</rightarea> " +
                 "<rightarea>outdent</rightarea>" +
                 "<rightarea>indent</rightarea>" +
                 "<rightarea>blank</rightarea> " +
                 "<rightarea>undo</rightarea>" +
                 "<rightarea>redo</rightarea>" +
                 "<rightarea>delete</rightarea>" +
                 "<rightarea>removeformat</rightarea>" +
                 "<rightarea>cut</rightarea>" +
                 "<rightarea>copy</rightarea>" +
                 "<rightarea>search</rightarea> " +
                 "<rightarea>excel</rightarea> " +
                 "<rightarea>br</rightarea> " +
                 "<rightarea>icq</rightarea>" +
                 "<rightarea>msn</rightarea>" +
                 "<rightarea>qq</rightarea>" +
                 "<rightarea>blank</rightarea> " +
                 "<rightarea>getpage</rightarea> " +
                 "<rightarea>inserttemplate</rightarea>";
            // Here the plugin_command and plugin_openwin entries are mixed in among the rightarea
            // items instead of following them, and the XML comments describing the plugin fields
            // are left out.
            dom += "<plugin_command>插入网页方框,InsertFieldset,img/fieldset.gif</plugin_command><rightarea>table</rightarea>" +
                 "<rightarea>blank</rightarea> " +
                 "<rightarea>time</rightarea>" +
                 "<rightarea>date</rightarea>" +
                 "<rightarea>quote</rightarea>" +
                 "<rightarea>code</rightarea>";
            dom += "<plugin_openwin>插入高亮代码,pasteCode.aspx,img/code2.gif,600,500</plugin_openwin>" +
                 "<rightarea>calculator</rightarea>" +
                 "<rightarea>createlink</rightarea>" +
                 "<rightarea>emot</rightarea></configuration>";

            // Same parse-then-save pattern as the other menu templates.
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(dom);
            try
            {
                doc.Save(m_sPath);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /*************************************************************************
        * 函数 CreateUploadConfig（主函数调用）
        * 功能 新建一个上传配置文件
        * 输入 文件的保存路径
        * 输出 bool新建文件成功返回true，失败返回false
        *************************************************************************/
        public static bool CreateUploadConfig(string m_sPath)
        {
            string dom = "";
            // The upload template is flat, with each setting a single child of configuration,
            // which is the shape ReadValue looks up by element name. Sizes are in KB: 20480 KB is
            // 20 MB for the whole upload folder, and 1024 KB is 1 MB per file.
            dom = "<?xml version=\"1.0\" encoding=\"utf-8\"?><configuration>" +
                  "<!--设置上传文件夹的最大可用空间(单位KB)-->" +
                  "<maxAllUploadSize>20480</maxAllUploadSize>" +
                  "<!--设置上传文件单个的最大尺寸(单位KB)-->" +
                  "<maxSingleUploadSize>1024</maxSingleUploadSize>";
            dom += "<!--设置上传文件是否自动改名-->" +
                   "<autoname>false</autoname>" +
                   "<!--设置是否允许上传-->" +
                   "<allowUpload>true</allowUpload>" +
                   "<!--是否在上传界面启用水印选择的选项on为开启，off为关闭-->" +
                   "<watermarkOption>on</watermarkOption>";
            dom += "<!--是否启用上传图片的文字水印-->" +
                   "<watermark>true</watermark>" +
                   "<!--开启文字水印后是否保留原件并新建副本,false为不新建,false以外的字符则新建副本,副本名称以该字符加原文件名命名-->" +
                   "<watermarkName>false</watermarkName>";
            // The text watermark is enabled, while the image watermark and thumbnails are
            // disabled, so watermarkImages_path and the smallImages values take effect only once
            // those flags are changed to true.
            dom += "<!--设置水印文字-->" +
                   "<watermarkText>http://www.editor-demo.example</watermarkText>" +
                   "<!--是否启用上传图片的图片水印-->" +
                   "<watermarkImages>false</watermarkImages>" +
                   "<!--开启图片水印后是否保留原件并新建副本,false为不新建,false以外的字符则新建副本,副本名称以该字符加原文件名命名-->" +
                   "<watermarkImagesName>false</watermarkImagesName>";
            dom += "<!--设置图片水印所在的位置-->" +
                    "<watermarkImages_path>img/aspnet2.gif</watermarkImages_path>" +
                    "<!--是否启用缩略图-->" +
                    "<smallImages>false</smallImages>";
            dom += "<!--开启缩略图后是否保留原件并新建副本,false为不新建,false以外的字符则新建副本,副本名称以该字符加原文件名命名-->" +
                    "<smallImagesName>false</smallImagesName>" +
                    "<!--缩略图缩放类型,HW:指定高宽缩放(可能变形)。W:指定宽，高按比例。H:指定高，宽按比例。Cut:指定高宽裁减(不变形)-->" +
                    "<smallImagesType>HW</smallImagesType>";
            // With smallImagesType HW, both the 150 width and the 150 height are used together,
            // which is why both values are written.
            dom += "<!--缩略图宽度-->" +
                 "<smallImagesW>150</smallImagesW>" +
                 "<!--缩略图高度-->" +
                 "<smallImagesH>150</smallImagesH>" +
                 "<!--是否允许删除文件-->" +
                 "<delete>true</delete>" +
                 "<!--是否允许文件重命名-->" +
                 "<edit>true</edit>";
            // Filter lists are comma-separated extensions without dots; for example, fileFilters
            // allows rar, zip, pdf and txt.
            dom += "<!--是否显示文件列表-->" +
                  "<fileListBox>true</fileListBox>" +
                  "<!--上传文件功能可上传的文件类型-->" +
                  "<fileFilters>rar,zip,pdf,txt</fileFilters>" +
                  "<!--上传图片功能可上传的文件类型-->" +
                  "<imagesFilters>jpg,gif,png</imagesFilters>" +
                  "<!--上传自动播放文件功能可上传的文件类型-->" +
                  "<mediaFilters>wmv,rm,rmvb,asf,wma,mpg,mp3,swf,flv</mediaFilters>";
            dom += "<!--上传模板功能可上传的文件类型-->" +
                   "<templateFilters>html,htm</templateFilters></configuration>";
            // Same parse-then-save pattern as the menu templates: the constant string is parsed
            // first, and a failed save returns false.
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(dom);
            try
            {
                doc.Save(m_sPath);
                return true;
            }
            catch
            {
                return false;
            }
        }
    }
}
