#pragma warning disable 1591

namespace ChurchManager.Library.SimpleBook {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class Ds_SimpleBook : global::System.Data.DataSet
    {
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        public delegate void FinanceExpose_MonthOfYearRowChangeEventHandler(object sender, FinanceExpose_MonthOfYearRowChangeEvent e);
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        public delegate void Finance_InOut_StaticRowChangeEventHandler(object sender, Finance_InOut_StaticRowChangeEvent e);
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        public delegate void Finance_In_StaticRowChangeEventHandler(object sender, Finance_In_StaticRowChangeEvent e);
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        public delegate void Finance_Out_StaticRowChangeEventHandler(object sender, Finance_Out_StaticRowChangeEvent e);
    }
}

#pragma warning restore 1591
