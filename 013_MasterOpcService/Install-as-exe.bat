MasterOpcService.exe /RegExeServer
