namespace BenchStudioGpu2015.cz.quaneno.database {
    using System;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class BenchStudioDataSet : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class FakeReportsDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event FakeReportsRowChangeEventHandler FakeReportsRowDeleting;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event FakeReportsRowChangeEventHandler FakeReportsRowDeleted;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddFakeReportsRow(FakeReportsRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public FakeReportsRow AddFakeReportsRow(
                        int IdTest, 
                        string TestName, 
                        string TestNote, 
                        int IdScene, 
                        string SceneName, 
                        string SceneNote, 
                        string SceneMainSettings, 
                        string SceneResolution, 
                        string SceneAA, 
                        string SceneAF, 
                        string SceneOtherSettings, 
                        string SceneAPI, 
                        string TestTool, 
                        int IdGpu, 
                        string GpuName, 
                        string GpuNote, 
                        int GpuClock, 
                        string GpuMemoryType, 
                        int GpuMemoryClock, 
                        int GpuMemorySize, 
                        string GpuDriver, 
                        int IdSystem, 
                        string SystemName, 
                        string SystemNote, 
                        string CpuName, 
                        int CpuClock, 
                        string CpuMemoryType, 
                        int CpuMemoryClock, 
                        int CpuMemorySize, 
                        string Motherboard, 
                        string HardDrive, 
                        string PowerSupply, 
                        string OsVersion, 
                        double Average, 
                        double Variability, 
                        double Stuttering, 
                        double AverageFps, 
                        double MinFps, 
                        double MaxFps, 
                        double PowerLoad, 
                        double NoiseLoad, 
                        double TempLoad, 
                        double GpuPrice, 
                        string Comments, 
                        string GpuColor, 
                        int IdTester, 
                        string TesterName, 
                        System.DateTime TestDate, 
                        int ReportingIdTester, 
                        string ReportingTesterName, 
                        string ReportingReason, 
                        System.DateTime ReportingDate) {
                FakeReportsRow rowFakeReportsRow = ((FakeReportsRow)(this.NewRow()));
                rowFakeReportsRow.ItemArray = new object[] {
                        null,
                        IdTest,
                        TestName,
                        TestNote,
                        IdScene,
                        SceneName,
                        SceneNote,
                        SceneMainSettings,
                        SceneResolution,
                        SceneAA,
                        SceneAF,
                        SceneOtherSettings,
                        SceneAPI,
                        TestTool,
                        IdGpu,
                        GpuName,
                        GpuNote,
                        GpuClock,
                        GpuMemoryType,
                        GpuMemoryClock,
                        GpuMemorySize,
                        GpuDriver,
                        IdSystem,
                        SystemName,
                        SystemNote,
                        CpuName,
                        CpuClock,
                        CpuMemoryType,
                        CpuMemoryClock,
                        CpuMemorySize,
                        Motherboard,
                        HardDrive,
                        PowerSupply,
                        OsVersion,
                        Average,
                        Variability,
                        Stuttering,
                        AverageFps,
                        MinFps,
                        MaxFps,
                        PowerLoad,
                        NoiseLoad,
                        TempLoad,
                        GpuPrice,
                        Comments,
                        GpuColor,
                        IdTester,
                        TesterName,
                        TestDate,
                        ReportingIdTester,
                        ReportingTesterName,
                        ReportingReason,
                        ReportingDate};
                this.Rows.Add(rowFakeReportsRow);
                return rowFakeReportsRow;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public FakeReportsRow FindByid(int id) {
                return ((FakeReportsRow)(this.Rows.Find(new object[] {
                            id})));
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                FakeReportsDataTable cln = ((FakeReportsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new FakeReportsDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
                this.columnid = base.Columns["id"];
                this.columnIdTest = base.Columns["IdTest"];
                this.columnTestName = base.Columns["TestName"];
                this.columnTestNote = base.Columns["TestNote"];
                this.columnIdScene = base.Columns["IdScene"];
                this.columnSceneName = base.Columns["SceneName"];
                this.columnSceneNote = base.Columns["SceneNote"];
                this.columnSceneMainSettings = base.Columns["SceneMainSettings"];
                this.columnSceneResolution = base.Columns["SceneResolution"];
                this.columnSceneAA = base.Columns["SceneAA"];
                this.columnSceneAF = base.Columns["SceneAF"];
                this.columnSceneOtherSettings = base.Columns["SceneOtherSettings"];
                this.columnSceneAPI = base.Columns["SceneAPI"];
                this.columnTestTool = base.Columns["TestTool"];
                this.columnIdGpu = base.Columns["IdGpu"];
                this.columnGpuName = base.Columns["GpuName"];
                this.columnGpuNote = base.Columns["GpuNote"];
                this.columnGpuClock = base.Columns["GpuClock"];
                this.columnGpuMemoryType = base.Columns["GpuMemoryType"];
                this.columnGpuMemoryClock = base.Columns["GpuMemoryClock"];
                this.columnGpuMemorySize = base.Columns["GpuMemorySize"];
                this.columnGpuDriver = base.Columns["GpuDriver"];
                this.columnIdSystem = base.Columns["IdSystem"];
                this.columnSystemName = base.Columns["SystemName"];
                this.columnSystemNote = base.Columns["SystemNote"];
                this.columnCpuName = base.Columns["CpuName"];
                this.columnCpuClock = base.Columns["CpuClock"];
                this.columnCpuMemoryType = base.Columns["CpuMemoryType"];
                this.columnCpuMemoryClock = base.Columns["CpuMemoryClock"];
                this.columnCpuMemorySize = base.Columns["CpuMemorySize"];
                this.columnMotherboard = base.Columns["Motherboard"];
                this.columnHardDrive = base.Columns["HardDrive"];
                this.columnPowerSupply = base.Columns["PowerSupply"];
                this.columnOsVersion = base.Columns["OsVersion"];
                this.columnAverage = base.Columns["Average"];
                this.columnVariability = base.Columns["Variability"];
                this.columnStuttering = base.Columns["Stuttering"];
                this.columnAverageFps = base.Columns["AverageFps"];
                this.columnMinFps = base.Columns["MinFps"];
                this.columnMaxFps = base.Columns["MaxFps"];
                this.columnPowerLoad = base.Columns["PowerLoad"];
                this.columnNoiseLoad = base.Columns["NoiseLoad"];
                this.columnTempLoad = base.Columns["TempLoad"];
                this.columnGpuPrice = base.Columns["GpuPrice"];
                this.columnComments = base.Columns["Comments"];
                this.columnGpuColor = base.Columns["GpuColor"];
                this.columnIdTester = base.Columns["IdTester"];
                this.columnTesterName = base.Columns["TesterName"];
                this.columnTestDate = base.Columns["TestDate"];
                this.columnReportingIdTester = base.Columns["ReportingIdTester"];
                this.columnReportingTesterName = base.Columns["ReportingTesterName"];
                this.columnReportingReason = base.Columns["ReportingReason"];
                this.columnReportingDate = base.Columns["ReportingDate"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass() {
                this.columnid = new global::System.Data.DataColumn("id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columnIdTest = new global::System.Data.DataColumn("IdTest", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIdTest);
                this.columnTestName = new global::System.Data.DataColumn("TestName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTestName);
                this.columnTestNote = new global::System.Data.DataColumn("TestNote", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTestNote);
                this.columnIdScene = new global::System.Data.DataColumn("IdScene", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIdScene);
                this.columnSceneName = new global::System.Data.DataColumn("SceneName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSceneName);
                this.columnSceneNote = new global::System.Data.DataColumn("SceneNote", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSceneNote);
                this.columnSceneMainSettings = new global::System.Data.DataColumn("SceneMainSettings", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSceneMainSettings);
                this.columnSceneResolution = new global::System.Data.DataColumn("SceneResolution", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSceneResolution);
                this.columnSceneAA = new global::System.Data.DataColumn("SceneAA", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSceneAA);
                this.columnSceneAF = new global::System.Data.DataColumn("SceneAF", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSceneAF);
                this.columnSceneOtherSettings = new global::System.Data.DataColumn("SceneOtherSettings", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSceneOtherSettings);
                this.columnSceneAPI = new global::System.Data.DataColumn("SceneAPI", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSceneAPI);
                this.columnTestTool = new global::System.Data.DataColumn("TestTool", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTestTool);
                this.columnIdGpu = new global::System.Data.DataColumn("IdGpu", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIdGpu);
                this.columnGpuName = new global::System.Data.DataColumn("GpuName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGpuName);
                this.columnGpuNote = new global::System.Data.DataColumn("GpuNote", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGpuNote);
                this.columnGpuClock = new global::System.Data.DataColumn("GpuClock", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGpuClock);
                this.columnGpuMemoryType = new global::System.Data.DataColumn("GpuMemoryType", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGpuMemoryType);
                this.columnGpuMemoryClock = new global::System.Data.DataColumn("GpuMemoryClock", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGpuMemoryClock);
                this.columnGpuMemorySize = new global::System.Data.DataColumn("GpuMemorySize", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGpuMemorySize);
                this.columnGpuDriver = new global::System.Data.DataColumn("GpuDriver", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGpuDriver);
                this.columnIdSystem = new global::System.Data.DataColumn("IdSystem", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIdSystem);
                this.columnSystemName = new global::System.Data.DataColumn("SystemName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSystemName);
                this.columnSystemNote = new global::System.Data.DataColumn("SystemNote", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSystemNote);
                this.columnCpuName = new global::System.Data.DataColumn("CpuName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCpuName);
                this.columnCpuClock = new global::System.Data.DataColumn("CpuClock", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCpuClock);
                this.columnCpuMemoryType = new global::System.Data.DataColumn("CpuMemoryType", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCpuMemoryType);
                this.columnCpuMemoryClock = new global::System.Data.DataColumn("CpuMemoryClock", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCpuMemoryClock);
                this.columnCpuMemorySize = new global::System.Data.DataColumn("CpuMemorySize", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCpuMemorySize);
                this.columnMotherboard = new global::System.Data.DataColumn("Motherboard", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMotherboard);
                this.columnHardDrive = new global::System.Data.DataColumn("HardDrive", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHardDrive);
                this.columnPowerSupply = new global::System.Data.DataColumn("PowerSupply", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPowerSupply);
                this.columnOsVersion = new global::System.Data.DataColumn("OsVersion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOsVersion);
                this.columnAverage = new global::System.Data.DataColumn("Average", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAverage);
                this.columnVariability = new global::System.Data.DataColumn("Variability", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVariability);
                this.columnStuttering = new global::System.Data.DataColumn("Stuttering", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStuttering);
                this.columnAverageFps = new global::System.Data.DataColumn("AverageFps", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAverageFps);
                this.columnMinFps = new global::System.Data.DataColumn("MinFps", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMinFps);
                this.columnMaxFps = new global::System.Data.DataColumn("MaxFps", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMaxFps);
                this.columnPowerLoad = new global::System.Data.DataColumn("PowerLoad", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPowerLoad);
                this.columnNoiseLoad = new global::System.Data.DataColumn("NoiseLoad", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNoiseLoad);
                this.columnTempLoad = new global::System.Data.DataColumn("TempLoad", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTempLoad);
                this.columnGpuPrice = new global::System.Data.DataColumn("GpuPrice", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGpuPrice);
                this.columnComments = new global::System.Data.DataColumn("Comments", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnComments);
                this.columnGpuColor = new global::System.Data.DataColumn("GpuColor", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGpuColor);
                this.columnIdTester = new global::System.Data.DataColumn("IdTester", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIdTester);
                this.columnTesterName = new global::System.Data.DataColumn("TesterName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTesterName);
                this.columnTestDate = new global::System.Data.DataColumn("TestDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTestDate);
                this.columnReportingIdTester = new global::System.Data.DataColumn("ReportingIdTester", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReportingIdTester);
                this.columnReportingTesterName = new global::System.Data.DataColumn("ReportingTesterName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReportingTesterName);
                this.columnReportingReason = new global::System.Data.DataColumn("ReportingReason", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReportingReason);
                this.columnReportingDate = new global::System.Data.DataColumn("ReportingDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReportingDate);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnid}, true));
                this.columnid.AutoIncrement = true;
                this.columnid.AutoIncrementSeed = -1;
                this.columnid.AutoIncrementStep = -1;
                this.columnid.AllowDBNull = false;
                this.columnid.ReadOnly = true;
                this.columnid.Unique = true;
                this.columnIdTest.AllowDBNull = false;
                this.columnTestName.AllowDBNull = false;
                this.columnTestName.MaxLength = 50;
                this.columnTestNote.MaxLength = 255;
                this.columnIdScene.AllowDBNull = false;
                this.columnSceneName.AllowDBNull = false;
                this.columnSceneName.MaxLength = 50;
                this.columnSceneNote.MaxLength = 255;
                this.columnSceneMainSettings.MaxLength = 50;
                this.columnSceneResolution.MaxLength = 12;
                this.columnSceneAA.MaxLength = 20;
                this.columnSceneAF.MaxLength = 20;
                this.columnSceneOtherSettings.MaxLength = 2147483647;
                this.columnSceneAPI.MaxLength = 20;
                this.columnTestTool.MaxLength = 20;
                this.columnIdGpu.AllowDBNull = false;
                this.columnGpuName.AllowDBNull = false;
                this.columnGpuName.MaxLength = 50;
                this.columnGpuNote.MaxLength = 255;
                this.columnGpuClock.AllowDBNull = false;
                this.columnGpuMemoryType.MaxLength = 20;
                this.columnGpuMemoryClock.AllowDBNull = false;
                this.columnGpuMemorySize.AllowDBNull = false;
                this.columnGpuDriver.MaxLength = 20;
                this.columnIdSystem.AllowDBNull = false;
                this.columnSystemName.AllowDBNull = false;
                this.columnSystemName.MaxLength = 50;
                this.columnSystemNote.MaxLength = 255;
                this.columnCpuName.AllowDBNull = false;
                this.columnCpuName.MaxLength = 50;
                this.columnCpuClock.AllowDBNull = false;
                this.columnCpuMemoryType.MaxLength = 50;
                this.columnCpuMemoryClock.AllowDBNull = false;
                this.columnCpuMemorySize.AllowDBNull = false;
                this.columnMotherboard.MaxLength = 50;
                this.columnHardDrive.MaxLength = 50;
                this.columnPowerSupply.MaxLength = 50;
                this.columnOsVersion.MaxLength = 20;
                this.columnAverage.AllowDBNull = false;
                this.columnVariability.AllowDBNull = false;
                this.columnStuttering.AllowDBNull = false;
                this.columnAverageFps.AllowDBNull = false;
                this.columnMinFps.AllowDBNull = false;
                this.columnMaxFps.AllowDBNull = false;
                this.columnPowerLoad.AllowDBNull = false;
                this.columnNoiseLoad.AllowDBNull = false;
                this.columnTempLoad.AllowDBNull = false;
                this.columnGpuPrice.AllowDBNull = false;
                this.columnComments.MaxLength = 2147483647;
                this.columnGpuColor.AllowDBNull = false;
                this.columnGpuColor.MaxLength = 7;
                this.columnIdTester.AllowDBNull = false;
                this.columnTesterName.AllowDBNull = false;
                this.columnTesterName.MaxLength = 50;
                this.columnTestDate.AllowDBNull = false;
                this.columnReportingIdTester.AllowDBNull = false;
                this.columnReportingTesterName.AllowDBNull = false;
                this.columnReportingTesterName.MaxLength = 50;
                this.columnReportingReason.AllowDBNull = false;
                this.columnReportingReason.MaxLength = 2147483647;
                this.columnReportingDate.AllowDBNull = false;
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public FakeReportsRow NewFakeReportsRow() {
                return ((FakeReportsRow)(this.NewRow()));
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new FakeReportsRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(FakeReportsRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.FakeReportsRowChanged != null)) {
                    this.FakeReportsRowChanged(this, new FakeReportsRowChangeEvent(((FakeReportsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.FakeReportsRowChanging != null)) {
                    this.FakeReportsRowChanging(this, new FakeReportsRowChangeEvent(((FakeReportsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.FakeReportsRowDeleted != null)) {
                    this.FakeReportsRowDeleted(this, new FakeReportsRowChangeEvent(((FakeReportsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.FakeReportsRowDeleting != null)) {
                    this.FakeReportsRowDeleting(this, new FakeReportsRowChangeEvent(((FakeReportsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void RemoveFakeReportsRow(FakeReportsRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                BenchStudioDataSet ds = new BenchStudioDataSet();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "FakeReportsDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                xs.Add(dsSchema);
                return type;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class TestScenesRow : global::System.Data.DataRow {
            
            private TestScenesDataTable tableTestScenes;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TestScenesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTestScenes = ((TestScenesDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public int IdScene {
                get {
                    return ((int)(this[this.tableTestScenes.IdSceneColumn]));
                }
                set {
                    this[this.tableTestScenes.IdSceneColumn] = value;
                }
            }
        }
    }
}
