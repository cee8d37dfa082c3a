MasterOpcService.exe /UnregServer
MasterOpcService.exe /UnregExeServer
