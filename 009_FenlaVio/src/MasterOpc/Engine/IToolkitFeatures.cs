namespace MasterOpc.Engine
{
   /// <summary>
   /// Different from FenlaVio.OpcServer.IProcessing despite the shared name.
   /// </summary>
   public interface IProcessing
   {
      /// <summary>
      /// Режим выполнения (Runtime) или режим разработки (Design)
      /// </summary>
      bool IsRunTime{ get; set; }
   }


   /// <summary>
   /// Edition the toolkit was built as, reported through IToolkitFeatures.
   /// </summary>
   public enum ToolkitBuildKind
   {
      Internal,
      WithKey,
      Demo,
      FullVersion = Internal,
      Standard = Demo,
      ByKey = WithKey,
      KeyMaster = WithKey,
      DemoVersion = Demo,
      Demonstration = Demo
   }



   /// <summary>
   /// Возможности, на уровне по всей системе
   /// </summary>
   public interface IToolkitFeatures
   {
      ToolkitBuildKind ToolkitBuildKind { get;}
   }




}
