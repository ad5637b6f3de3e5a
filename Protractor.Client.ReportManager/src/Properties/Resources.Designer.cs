namespace Protractor.Client.ReportManager.Properties {
    using System;

    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Resources() {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Protractor.Client.ReportManager.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        internal static System.Drawing.Bitmap Arrow_Blue_Left_16 {
            get {
                object obj = ResourceManager.GetObject("Arrow_Blue_Left_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Arrow_Blue_Right_16 {
            get {
                object obj = ResourceManager.GetObject("Arrow_Blue_Right_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Chart_Area_16 {
            get {
                object obj = ResourceManager.GetObject("Chart_Area_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Chart_Area_32 {
            get {
                object obj = ResourceManager.GetObject("Chart_Area_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Chart_Bar_16 {
            get {
                object obj = ResourceManager.GetObject("Chart_Bar_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Chart_Bar_32 {
            get {
                object obj = ResourceManager.GetObject("Chart_Bar_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Chart_Column_16 {
            get {
                object obj = ResourceManager.GetObject("Chart_Column_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Chart_Column_32 {
            get {
                object obj = ResourceManager.GetObject("Chart_Column_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Chart_Delete_16 {
            get {
                object obj = ResourceManager.GetObject("Chart_Delete_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Chart_Delete_32 {
            get {
                object obj = ResourceManager.GetObject("Chart_Delete_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Chart_Line_16 {
            get {
                object obj = ResourceManager.GetObject("Chart_Line_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Chart_Line_32 {
            get {
                object obj = ResourceManager.GetObject("Chart_Line_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Chart_Other_16 {
            get {
                object obj = ResourceManager.GetObject("Chart_Other_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Chart_Other_32 {
            get {
                object obj = ResourceManager.GetObject("Chart_Other_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Chart_Pie_16 {
            get {
                object obj = ResourceManager.GetObject("Chart_Pie_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Chart_Pie_32 {
            get {
                object obj = ResourceManager.GetObject("Chart_Pie_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Chart_Type_Area_3D_48 {
            get {
                object obj = ResourceManager.GetObject("Chart_Type_Area_3D_48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Chart_Type_Area_48 {
            get {
                object obj = ResourceManager.GetObject("Chart_Type_Area_48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Chart_Type_Area_Stacked_3D_48 {
            get {
                object obj = ResourceManager.GetObject("Chart_Type_Area_Stacked_3D_48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Chart_Type_Area_Stacked_48 {
            get {
                object obj = ResourceManager.GetObject("Chart_Type_Area_Stacked_48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Chart_Type_Area_Stacked_Complete_3D_48 {
            get {
                object obj = ResourceManager.GetObject("Chart_Type_Area_Stacked_Complete_3D_48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Chart_Type_Area_Stacked_Complete_48 {
            get {
                object obj = ResourceManager.GetObject("Chart_Type_Area_Stacked_Complete_48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Chart_Type_Bar_3D_48 {
            get {
                object obj = ResourceManager.GetObject("Chart_Type_Bar_3D_48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Chart_Type_Bar_48 {
            get {
                object obj = ResourceManager.GetObject("Chart_Type_Bar_48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Chart_Type_Bar_Stacked_3D_48 {
            get {
                object obj = ResourceManager.GetObject("Chart_Type_Bar_Stacked_3D_48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Chart_Type_Bar_Stacked_48 {
            get {
                object obj = ResourceManager.GetObject("Chart_Type_Bar_Stacked_48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Chart_Type_Bar_Stacked_Complete_3D_48 {
            get {
                object obj = ResourceManager.GetObject("Chart_Type_Bar_Stacked_Complete_3D_48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Chart_Type_Bar_Stacked_Complete_48 {
            get {
                object obj = ResourceManager.GetObject("Chart_Type_Bar_Stacked_Complete_48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Chart_Type_Column_3D_48 {
            get {
                object obj = ResourceManager.GetObject("Chart_Type_Column_3D_48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Chart_Type_Column_48 {
            get {
                object obj = ResourceManager.GetObject("Chart_Type_Column_48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Chart_Type_Column_Stacked_3D_48 {
            get {
                object obj = ResourceManager.GetObject("Chart_Type_Column_Stacked_3D_48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Chart_Type_Column_Stacked_48 {
            get {
                object obj = ResourceManager.GetObject("Chart_Type_Column_Stacked_48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Chart_Type_Column_Stacked_Complete_3D_48 {
            get {
                object obj = ResourceManager.GetObject("Chart_Type_Column_Stacked_Complete_3D_48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Chart_Type_Column_Stacked_Complete_48 {
            get {
                object obj = ResourceManager.GetObject("Chart_Type_Column_Stacked_Complete_48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Chart_Type_Cone_3D_48 {
            get {
                object obj = ResourceManager.GetObject("Chart_Type_Cone_3D_48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Chart_Type_Cone_Stacked_3D_48 {
            get {
                object obj = ResourceManager.GetObject("Chart_Type_Cone_Stacked_3D_48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Chart_Type_Cone_Stacked_Complete_3D_48 {
            get {
                object obj = ResourceManager.GetObject("Chart_Type_Cone_Stacked_Complete_3D_48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Chart_Type_Cylinder_3D_48 {
            get {
                object obj = ResourceManager.GetObject("Chart_Type_Cylinder_3D_48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Chart_Type_Cylinder_Stacked_3D_48 {
            get {
                object obj = ResourceManager.GetObject("Chart_Type_Cylinder_Stacked_3D_48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Chart_Type_Cylinder_Stacked_Complete_3D_48 {
            get {
                object obj = ResourceManager.GetObject("Chart_Type_Cylinder_Stacked_Complete_3D_48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Chart_Type_Doughnut_3D_48 {
            get {
                object obj = ResourceManager.GetObject("Chart_Type_Doughnut_3D_48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Chart_Type_Doughnut_48 {
            get {
                object obj = ResourceManager.GetObject("Chart_Type_Doughnut_48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Chart_Type_Horizontal_Cone_3D_48 {
            get {
                object obj = ResourceManager.GetObject("Chart_Type_Horizontal_Cone_3D_48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Chart_Type_Horizontal_Cone_Stacked_3D_48 {
            get {
                object obj = ResourceManager.GetObject("Chart_Type_Horizontal_Cone_Stacked_3D_48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Chart_Type_Horizontal_Cone_Stacked_Complete_3D_48 {
            get {
                object obj = ResourceManager.GetObject("Chart_Type_Horizontal_Cone_Stacked_Complete_3D_48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Chart_Type_Horizontal_Cylinder_3D_48 {
            get {
                object obj = ResourceManager.GetObject("Chart_Type_Horizontal_Cylinder_3D_48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Chart_Type_Horizontal_Cylinder_Stacked_3D_48 {
            get {
                object obj = ResourceManager.GetObject("Chart_Type_Horizontal_Cylinder_Stacked_3D_48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Chart_Type_Horizontal_Cylinder_Stacked_Complete_3D_48 {
            get {
                object obj = ResourceManager.GetObject("Chart_Type_Horizontal_Cylinder_Stacked_Complete_3D_48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Chart_Type_Horizontal_Pyramid_3D_48 {
            get {
                object obj = ResourceManager.GetObject("Chart_Type_Horizontal_Pyramid_3D_48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Chart_Type_Horizontal_Pyramid_Stacked_3D_48 {
            get {
                object obj = ResourceManager.GetObject("Chart_Type_Horizontal_Pyramid_Stacked_3D_48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Chart_Type_Horizontal_Pyramid_Stacked_Complete_3D_48 {
            get {
                object obj = ResourceManager.GetObject("Chart_Type_Horizontal_Pyramid_Stacked_Complete_3D_48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Chart_Type_Line_3D_48 {
            get {
                object obj = ResourceManager.GetObject("Chart_Type_Line_3D_48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Chart_Type_Line_48 {
            get {
                object obj = ResourceManager.GetObject("Chart_Type_Line_48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Chart_Type_Line_Stacked_3D_48 {
            get {
                object obj = ResourceManager.GetObject("Chart_Type_Line_Stacked_3D_48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Chart_Type_Line_Stacked_48 {
            get {
                object obj = ResourceManager.GetObject("Chart_Type_Line_Stacked_48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Chart_Type_Pie_3D_48 {
            get {
                object obj = ResourceManager.GetObject("Chart_Type_Pie_3D_48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Chart_Type_Pie_48 {
            get {
                object obj = ResourceManager.GetObject("Chart_Type_Pie_48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Chart_Type_Pyramid_3D_48 {
            get {
                object obj = ResourceManager.GetObject("Chart_Type_Pyramid_3D_48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Chart_Type_Pyramid_Stacked_3D_48 {
            get {
                object obj = ResourceManager.GetObject("Chart_Type_Pyramid_Stacked_3D_48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Chart_Type_Pyramid_Stacked_Complete_3D_48 {
            get {
                object obj = ResourceManager.GetObject("Chart_Type_Pyramid_Stacked_Complete_3D_48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Check_Box_Checked_16 {
            get {
                object obj = ResourceManager.GetObject("Check_Box_Checked_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Check_Box_Unchecked_16 {
            get {
                object obj = ResourceManager.GetObject("Check_Box_Unchecked_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Client_Network_16 {
            get {
                object obj = ResourceManager.GetObject("Client_Network_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Client_Network_32 {
            get {
                object obj = ResourceManager.GetObject("Client_Network_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Client_Network_Error_16 {
            get {
                object obj = ResourceManager.GetObject("Client_Network_Error_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Client_Network_Error_32 {
            get {
                object obj = ResourceManager.GetObject("Client_Network_Error_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Client_Network_Error_48 {
            get {
                object obj = ResourceManager.GetObject("Client_Network_Error_48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Client_Server_Exchange_48 {
            get {
                object obj = ResourceManager.GetObject("Client_Server_Exchange_48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Close_16 {
            get {
                object obj = ResourceManager.GetObject("Close_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Close_32 {
            get {
                object obj = ResourceManager.GetObject("Close_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Delete_16 {
            get {
                object obj = ResourceManager.GetObject("Delete_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Delete_32 {
            get {
                object obj = ResourceManager.GetObject("Delete_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Design_Delete_16 {
            get {
                object obj = ResourceManager.GetObject("Design_Delete_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Design_Delete_32 {
            get {
                object obj = ResourceManager.GetObject("Design_Delete_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Design_Export_16 {
            get {
                object obj = ResourceManager.GetObject("Design_Export_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Design_Export_32 {
            get {
                object obj = ResourceManager.GetObject("Design_Export_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Design_Import_16 {
            get {
                object obj = ResourceManager.GetObject("Design_Import_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Design_Import_32 {
            get {
                object obj = ResourceManager.GetObject("Design_Import_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Design_Manage_32 {
            get {
                object obj = ResourceManager.GetObject("Design_Manage_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Design_Save_16 {
            get {
                object obj = ResourceManager.GetObject("Design_Save_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Design_Save_32 {
            get {
                object obj = ResourceManager.GetObject("Design_Save_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Document_16 {
            get {
                object obj = ResourceManager.GetObject("Document_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Document_Delete_32 {
            get {
                object obj = ResourceManager.GetObject("Document_Delete_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Document_New_32 {
            get {
                object obj = ResourceManager.GetObject("Document_New_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Exception_48 {
            get {
                object obj = ResourceManager.GetObject("Exception_48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Export_32 {
            get {
                object obj = ResourceManager.GetObject("Export_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Export_Data_32 {
            get {
                object obj = ResourceManager.GetObject("Export_Data_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Export_Excel_16 {
            get {
                object obj = ResourceManager.GetObject("Export_Excel_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Export_Excel_32 {
            get {
                object obj = ResourceManager.GetObject("Export_Excel_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Export_PDF_16 {
            get {
                object obj = ResourceManager.GetObject("Export_PDF_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Export_PDF_32 {
            get {
                object obj = ResourceManager.GetObject("Export_PDF_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Field_Chooser_16 {
            get {
                object obj = ResourceManager.GetObject("Field_Chooser_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Field_Chooser_32 {
            get {
                object obj = ResourceManager.GetObject("Field_Chooser_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Field_Menu_16 {
            get {
                object obj = ResourceManager.GetObject("Field_Menu_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Field_Menu_32 {
            get {
                object obj = ResourceManager.GetObject("Field_Menu_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Field_Menu_Function_16 {
            get {
                object obj = ResourceManager.GetObject("Field_Menu_Function_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Field_Menu_Function_32 {
            get {
                object obj = ResourceManager.GetObject("Field_Menu_Function_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap File_Close_16 {
            get {
                object obj = ResourceManager.GetObject("File_Close_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap File_Close_32 {
            get {
                object obj = ResourceManager.GetObject("File_Close_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap File_Open_16 {
            get {
                object obj = ResourceManager.GetObject("File_Open_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap File_Open_32 {
            get {
                object obj = ResourceManager.GetObject("File_Open_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Filter_16 {
            get {
                object obj = ResourceManager.GetObject("Filter_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Filter_32 {
            get {
                object obj = ResourceManager.GetObject("Filter_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Filter_Clear_16 {
            get {
                object obj = ResourceManager.GetObject("Filter_Clear_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Filter_Clear_32 {
            get {
                object obj = ResourceManager.GetObject("Filter_Clear_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Folder_Closed_16 {
            get {
                object obj = ResourceManager.GetObject("Folder_Closed_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Folder_Document_32 {
            get {
                object obj = ResourceManager.GetObject("Folder_Document_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Folder_Open_16 {
            get {
                object obj = ResourceManager.GetObject("Folder_Open_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Function_16 {
            get {
                object obj = ResourceManager.GetObject("Function_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Functions_Date_16 {
            get {
                object obj = ResourceManager.GetObject("Functions_Date_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Functions_Logical_16 {
            get {
                object obj = ResourceManager.GetObject("Functions_Logical_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Functions_Math_16 {
            get {
                object obj = ResourceManager.GetObject("Functions_Math_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Functions_Recent_16 {
            get {
                object obj = ResourceManager.GetObject("Functions_Recent_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Functions_Text_16 {
            get {
                object obj = ResourceManager.GetObject("Functions_Text_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Gear_48 {
            get {
                object obj = ResourceManager.GetObject("Gear_48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Gear_Forbidden_48 {
            get {
                object obj = ResourceManager.GetObject("Gear_Forbidden_48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Gear_OK_48 {
            get {
                object obj = ResourceManager.GetObject("Gear_OK_48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Gear_Run_48 {
            get {
                object obj = ResourceManager.GetObject("Gear_Run_48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Group_By_16 {
            get {
                object obj = ResourceManager.GetObject("Group_By_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Group_By_32 {
            get {
                object obj = ResourceManager.GetObject("Group_By_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Group_By_Clear_16 {
            get {
                object obj = ResourceManager.GetObject("Group_By_Clear_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Group_By_Clear_32 {
            get {
                object obj = ResourceManager.GetObject("Group_By_Clear_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Help_16 {
            get {
                object obj = ResourceManager.GetObject("Help_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Help_32 {
            get {
                object obj = ResourceManager.GetObject("Help_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Options_16 {
            get {
                object obj = ResourceManager.GetObject("Options_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Options_32 {
            get {
                object obj = ResourceManager.GetObject("Options_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Page_Break_16 {
            get {
                object obj = ResourceManager.GetObject("Page_Break_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Page_Break_32 {
            get {
                object obj = ResourceManager.GetObject("Page_Break_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Page_Margin_Moderate_32 {
            get {
                object obj = ResourceManager.GetObject("Page_Margin_Moderate_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Page_Margin_Wide_32 {
            get {
                object obj = ResourceManager.GetObject("Page_Margin_Wide_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Page_Margins_16 {
            get {
                object obj = ResourceManager.GetObject("Page_Margins_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Page_Margins_32 {
            get {
                object obj = ResourceManager.GetObject("Page_Margins_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Page_Margins_Narrow_32 {
            get {
                object obj = ResourceManager.GetObject("Page_Margins_Narrow_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Page_Next_16 {
            get {
                object obj = ResourceManager.GetObject("Page_Next_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Page_Next_32 {
            get {
                object obj = ResourceManager.GetObject("Page_Next_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Page_Orientation_16 {
            get {
                object obj = ResourceManager.GetObject("Page_Orientation_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Page_Orientation_32 {
            get {
                object obj = ResourceManager.GetObject("Page_Orientation_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Page_Previous_16 {
            get {
                object obj = ResourceManager.GetObject("Page_Previous_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Page_Previous_32 {
            get {
                object obj = ResourceManager.GetObject("Page_Previous_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Page_Size_16 {
            get {
                object obj = ResourceManager.GetObject("Page_Size_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Page_Size_32 {
            get {
                object obj = ResourceManager.GetObject("Page_Size_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Page_Size_A4_32 {
            get {
                object obj = ResourceManager.GetObject("Page_Size_A4_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Page_Size_Legal_32 {
            get {
                object obj = ResourceManager.GetObject("Page_Size_Legal_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Page_Size_Letter_32 {
            get {
                object obj = ResourceManager.GetObject("Page_Size_Letter_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Page_Size_Unknown_32 {
            get {
                object obj = ResourceManager.GetObject("Page_Size_Unknown_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Print_16 {
            get {
                object obj = ResourceManager.GetObject("Print_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Print_32 {
            get {
                object obj = ResourceManager.GetObject("Print_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Print_Collate_Off {
            get {
                object obj = ResourceManager.GetObject("Print_Collate_Off", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Print_Collate_On {
            get {
                object obj = ResourceManager.GetObject("Print_Collate_On", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Print_Landscape_32 {
            get {
                object obj = ResourceManager.GetObject("Print_Landscape_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Print_Options_16 {
            get {
                object obj = ResourceManager.GetObject("Print_Options_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Print_Options_32 {
            get {
                object obj = ResourceManager.GetObject("Print_Options_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Print_Portrait_32 {
            get {
                object obj = ResourceManager.GetObject("Print_Portrait_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Print_Preview_16 {
            get {
                object obj = ResourceManager.GetObject("Print_Preview_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Print_Preview_32 {
            get {
                object obj = ResourceManager.GetObject("Print_Preview_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Print_Quick_16 {
            get {
                object obj = ResourceManager.GetObject("Print_Quick_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Print_Quick_32 {
            get {
                object obj = ResourceManager.GetObject("Print_Quick_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Properties_16 {
            get {
                object obj = ResourceManager.GetObject("Properties_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Properties_32 {
            get {
                object obj = ResourceManager.GetObject("Properties_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Protractor_Ribbon_32 {
            get {
                object obj = ResourceManager.GetObject("Protractor_Ribbon_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Refresh_16 {
            get {
                object obj = ResourceManager.GetObject("Refresh_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Refresh_32 {
            get {
                object obj = ResourceManager.GetObject("Refresh_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Report_16 {
            get {
                object obj = ResourceManager.GetObject("Report_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Report_Execute_32 {
            get {
                object obj = ResourceManager.GetObject("Report_Execute_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Report_Execute_Drilldown_32 {
            get {
                object obj = ResourceManager.GetObject("Report_Execute_Drilldown_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Scroll_16 {
            get {
                object obj = ResourceManager.GetObject("Scroll_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Sort_Clear_16 {
            get {
                object obj = ResourceManager.GetObject("Sort_Clear_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Sort_Clear_32 {
            get {
                object obj = ResourceManager.GetObject("Sort_Clear_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Sort_Up_16 {
            get {
                object obj = ResourceManager.GetObject("Sort_Up_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Sort_Up_32 {
            get {
                object obj = ResourceManager.GetObject("Sort_Up_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Sum_16 {
            get {
                object obj = ResourceManager.GetObject("Sum_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Sum_32 {
            get {
                object obj = ResourceManager.GetObject("Sum_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap User_16 {
            get {
                object obj = ResourceManager.GetObject("User_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap User_32 {
            get {
                object obj = ResourceManager.GetObject("User_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap User_48 {
            get {
                object obj = ResourceManager.GetObject("User_48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Users_16 {
            get {
                object obj = ResourceManager.GetObject("Users_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Users_32 {
            get {
                object obj = ResourceManager.GetObject("Users_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Users_48 {
            get {
                object obj = ResourceManager.GetObject("Users_48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Users_Locked_16 {
            get {
                object obj = ResourceManager.GetObject("Users_Locked_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Zoom_100_16 {
            get {
                object obj = ResourceManager.GetObject("Zoom_100_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Zoom_100_32 {
            get {
                object obj = ResourceManager.GetObject("Zoom_100_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Zoom_16 {
            get {
                object obj = ResourceManager.GetObject("Zoom_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Zoom_32 {
            get {
                object obj = ResourceManager.GetObject("Zoom_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Zoom_In_16 {
            get {
                object obj = ResourceManager.GetObject("Zoom_In_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Zoom_In_32 {
            get {
                object obj = ResourceManager.GetObject("Zoom_In_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Zoom_One_Page_16 {
            get {
                object obj = ResourceManager.GetObject("Zoom_One_Page_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Zoom_One_Page_32 {
            get {
                object obj = ResourceManager.GetObject("Zoom_One_Page_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Zoom_Out_16 {
            get {
                object obj = ResourceManager.GetObject("Zoom_Out_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Zoom_Out_32 {
            get {
                object obj = ResourceManager.GetObject("Zoom_Out_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Zoom_Page_Width_16 {
            get {
                object obj = ResourceManager.GetObject("Zoom_Page_Width_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Zoom_Page_Width_32 {
            get {
                object obj = ResourceManager.GetObject("Zoom_Page_Width_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Zoom_Two_Pages_16 {
            get {
                object obj = ResourceManager.GetObject("Zoom_Two_Pages_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Zoom_Two_Pages_32 {
            get {
                object obj = ResourceManager.GetObject("Zoom_Two_Pages_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Folder_Document_16 {
            get {
                object obj = ResourceManager.GetObject("Folder_Document_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Recurrence_16 {
            get {
                object obj = ResourceManager.GetObject("Recurrence_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap User_Forbidden_16 {
            get {
                object obj = ResourceManager.GetObject("User_Forbidden_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
