namespace Service_Manager.Properties {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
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
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Service_Manager.Properties.Resources", typeof(Resources).Assembly);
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
        
        internal static System.Drawing.Bitmap _1 {
            get {
                object obj = ResourceManager.GetObject("1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }   

        internal static System.Drawing.Bitmap _pdf {
            get {
                object obj = ResourceManager.GetObject("_pdf", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }   
        
        internal static System.Drawing.Bitmap _pdf_veci {
            get {
                object obj = ResourceManager.GetObject("_pdf_veci", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Actions_list_add_icon {
            get {
                object obj = ResourceManager.GetObject("Actions-list-add-icon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }   
        
        internal static System.Drawing.Bitmap Actions_list_remove_icon {
            get {
                object obj = ResourceManager.GetObject("Actions-list-remove-icon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }   
        
        internal static System.Drawing.Bitmap add_user {
            get {
                object obj = ResourceManager.GetObject("add user", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Adobe_PDF_Document_icon {
            get {
                object obj = ResourceManager.GetObject("Adobe-PDF-Document-icon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap analytics {
            get {
                object obj = ResourceManager.GetObject("analytics", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap App_reminders_icon {
            get {
                object obj = ResourceManager.GetObject("App-reminders-icon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }   

        internal static System.Drawing.Bitmap Arrow_Right {
            get {
                object obj = ResourceManager.GetObject("Arrow Right", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }   

        internal static System.Drawing.Bitmap atm_card {
            get {
                object obj = ResourceManager.GetObject("atm-card", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Auto_talvorio_logo {
            get {
                object obj = ResourceManager.GetObject("Auto talvorio logo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }   

        internal static System.Drawing.Bitmap automobile_with_wrench {
            get {
                object obj = ResourceManager.GetObject("automobile-with-wrench", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }   
        
        internal static System.Drawing.Bitmap box {
            get {
                object obj = ResourceManager.GetObject("box", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Button_Reminder_icon {
            get {
                object obj = ResourceManager.GetObject("Button-Reminder-icon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }   

        internal static System.Drawing.Bitmap Car_Repair_Blue_icon {
            get {
                object obj = ResourceManager.GetObject("Car-Repair-Blue-icon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap career_promotion_8872261 {
            get {
                object obj = ResourceManager.GetObject("career-promotion_8872261", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap cash_register {
            get {
                object obj = ResourceManager.GetObject("cash-register", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap caution {
            get {
                object obj = ResourceManager.GetObject("caution", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap clock {
            get {
                object obj = ResourceManager.GetObject("clock", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap clock_icon {
            get {
                object obj = ResourceManager.GetObject("clock-icon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }   

        internal static System.Drawing.Bitmap cloud_computing {
            get {
                object obj = ResourceManager.GetObject("cloud-computing", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }   
        
        internal static System.Drawing.Bitmap Desno {
            get {
                object obj = ResourceManager.GetObject("Desno", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }   

        internal static System.Drawing.Bitmap Dodaj_podsjetnik {
            get {
                object obj = ResourceManager.GetObject("Dodaj podsjetnik", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }   

        internal static System.Drawing.Bitmap Dodaj_stranku {
            get {
                object obj = ResourceManager.GetObject("Dodaj stranku", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }   

        internal static System.Drawing.Bitmap Dolje {
            get {
                object obj = ResourceManager.GetObject("Dolje", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }   

        internal static System.Drawing.Bitmap Download_icon {
            get {
                object obj = ResourceManager.GetObject("Download-icon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }   
        
        internal static System.Drawing.Bitmap earning {
            get {
                object obj = ResourceManager.GetObject("earning", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Edit_file {
            get {
                object obj = ResourceManager.GetObject("Edit file", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }   
        
        internal static System.Drawing.Bitmap email {
            get {
                object obj = ResourceManager.GetObject("email", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Error {
            get {
                object obj = ResourceManager.GetObject("Error", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }   
        
        internal static System.Drawing.Bitmap exit_small {
            get {
                object obj = ResourceManager.GetObject("exit_small", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Floppy_Small_icon {
            get {
                object obj = ResourceManager.GetObject("Floppy-Small-icon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }   
        
        internal static System.Drawing.Bitmap Gore {
            get {
                object obj = ResourceManager.GetObject("Gore", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap iconfinder_Open_1493293 {
            get {
                object obj = ResourceManager.GetObject("iconfinder_Open_1493293", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }   
        
        internal static System.Drawing.Bitmap icons8_fast_64 {
            get {
                object obj = ResourceManager.GetObject("icons8-fast-64", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap icons8_tasklist_64 {
            get {
                object obj = ResourceManager.GetObject("icons8-tasklist-64", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Information_icon {
            get {
                object obj = ResourceManager.GetObject("Information-icon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }   
        
        internal static System.Drawing.Bitmap instalacija {
            get {
                object obj = ResourceManager.GetObject("instalacija", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Keys_icon {
            get {
                object obj = ResourceManager.GetObject("Keys-icon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }   

        internal static System.Drawing.Bitmap license_plate {
            get {
                object obj = ResourceManager.GetObject("license-plate", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }   
        
        internal static System.Drawing.Bitmap Lijevo {
            get {
                object obj = ResourceManager.GetObject("Lijevo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap list {
            get {
                object obj = ResourceManager.GetObject("list", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap mail {
            get {
                object obj = ResourceManager.GetObject("mail", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }   
        
        internal static System.Drawing.Bitmap mechanic_with_cap {
            get {
                object obj = ResourceManager.GetObject("mechanic-with-cap", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }   
        
        internal static System.Drawing.Bitmap NovaPrimka {
            get {
                object obj = ResourceManager.GetObject("NovaPrimka", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap NoviSearch {
            get {
                object obj = ResourceManager.GetObject("NoviSearch", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }   
        
        internal static System.Drawing.Bitmap Ostecenja {
            get {
                object obj = ResourceManager.GetObject("Ostecenja", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Ostecenja_novo {
            get {
                object obj = ResourceManager.GetObject("Ostecenja-novo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }   
        
        internal static System.Drawing.Bitmap pdf {
            get {
                object obj = ResourceManager.GetObject("pdf", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap pie_chart {
            get {
                object obj = ResourceManager.GetObject("pie-chart", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Podssjetnici {
            get {
                object obj = ResourceManager.GetObject("Podssjetnici", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }   

        internal static System.Drawing.Bitmap presentation {
            get {
                object obj = ResourceManager.GetObject("presentation", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }   
        
        internal static System.Drawing.Bitmap print3 {
            get {
                object obj = ResourceManager.GetObject("print3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap priority {
            get {
                object obj = ResourceManager.GetObject("priority", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Promet_dana {
            get {
                object obj = ResourceManager.GetObject("Promet dana", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }   

        internal static System.Drawing.Bitmap Raspored {
            get {
                object obj = ResourceManager.GetObject("Raspored", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap real_estate {
            get {
                object obj = ResourceManager.GetObject("real-estate", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }   
        
        internal static System.Drawing.Bitmap Recycle_Bin_Full {
            get {
                object obj = ResourceManager.GetObject("Recycle Bin Full", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }   
        
        internal static System.Drawing.Bitmap Reminder {
            get {
                object obj = ResourceManager.GetObject("Reminder", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }   
        
        internal static System.Drawing.Bitmap Screenshot_1 {
            get {
                object obj = ResourceManager.GetObject("Screenshot_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Screenshot_1_removebg_preview {
            get {
                object obj = ResourceManager.GetObject("Screenshot_1-removebg-preview", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }   
        
        internal static System.Drawing.Bitmap Screenshot_2_removebg_preview {
            get {
                object obj = ResourceManager.GetObject("Screenshot_2-removebg-preview", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }   
        
        internal static System.Drawing.Bitmap Screenshot_3_removebg_preview {
            get {
                object obj = ResourceManager.GetObject("Screenshot_3-removebg-preview", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }   

        internal static System.Drawing.Bitmap Screenshot_5_removebg_preview {
            get {
                object obj = ResourceManager.GetObject("Screenshot_5-removebg-preview", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }   
        
        internal static System.Drawing.Bitmap Search {
            get {
                object obj = ResourceManager.GetObject("Search", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }   
        
        internal static System.Drawing.Bitmap Send_mail {
            get {
                object obj = ResourceManager.GetObject("Send mail", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }   
        
        internal static System.Drawing.Bitmap serp {
            get {
                object obj = ResourceManager.GetObject("serp", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Settings3 {
            get {
                object obj = ResourceManager.GetObject("Settings3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }   
        
        internal static System.Drawing.Bitmap Settings4 {
            get {
                object obj = ResourceManager.GetObject("Settings4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }   

        internal static System.Drawing.Bitmap Settings5 {
            get {
                object obj = ResourceManager.GetObject("Settings5", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }   

        internal static System.Drawing.Bitmap Spremi {
            get {
                object obj = ResourceManager.GetObject("Spremi", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }   
        
        internal static System.Drawing.Bitmap Statistika {
            get {
                object obj = ResourceManager.GetObject("Statistika", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }   
        
        internal static System.Drawing.Bitmap stats {
            get {
                object obj = ResourceManager.GetObject("stats", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sticky_note {
            get {
                object obj = ResourceManager.GetObject("sticky-note", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Strelica_desno {
            get {
                object obj = ResourceManager.GetObject("Strelica desno", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }   
        
        internal static System.Drawing.Bitmap Strelica_lijevo {
            get {
                object obj = ResourceManager.GetObject("Strelica lijevo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }   
        
        internal static System.Drawing.Bitmap supplier {
            get {
                object obj = ResourceManager.GetObject("supplier", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }   
        
        internal static System.Drawing.Bitmap supplier1 {
            get {
                object obj = ResourceManager.GetObject("supplier1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }   
        
        internal static System.Drawing.Bitmap Synchonize {
            get {
                object obj = ResourceManager.GetObject("Synchonize", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }   
        
        internal static System.Drawing.Bitmap tag {
            get {
                object obj = ResourceManager.GetObject("tag", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Tick {
            get {
                object obj = ResourceManager.GetObject("Tick", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }   

        internal static System.Drawing.Bitmap To_do {
            get {
                object obj = ResourceManager.GetObject("To do", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Traži_stranku {
            get {
                object obj = ResourceManager.GetObject("Traži stranku", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }   
        
        internal static System.Drawing.Bitmap TraziDobavljaca {
            get {
                object obj = ResourceManager.GetObject("TraziDobavljaca", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap truck {
            get {
                object obj = ResourceManager.GetObject("truck", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }   
        
        internal static System.Drawing.Bitmap undo {
            get {
                object obj = ResourceManager.GetObject("undo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap unnamed {
            get {
                object obj = ResourceManager.GetObject("unnamed", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap unnamed__1_ {
            get {
                object obj = ResourceManager.GetObject("unnamed (1)", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap updated {
            get {
                object obj = ResourceManager.GetObject("updated", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap USB3 {
            get {
                object obj = ResourceManager.GetObject("USB3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap vw_beetle_icon {
            get {
                object obj = ResourceManager.GetObject("vw-beetle-icon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }   
        
        internal static System.Drawing.Bitmap warehouse {
            get {
                object obj = ResourceManager.GetObject("warehouse", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }   
        
        internal static System.Drawing.Bitmap Warehouse_3 {
            get {
                object obj = ResourceManager.GetObject("Warehouse 3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Warehouse2_ {
            get {
                object obj = ResourceManager.GetObject("Warehouse2.", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }   
        
        internal static System.Drawing.Bitmap xls {
            get {
                object obj = ResourceManager.GetObject("xls", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
