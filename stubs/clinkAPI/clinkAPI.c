/* Stand-in for clinkAPI, the native tunnel SDK that ClinkSDKForWin imports. It has the seven entry
   points the project calls and opens no connection: the tunnel never starts. */
static int auto_change_port = 0;
static int port_conflict_alert = 0;

void dunSetAutoChangePort(int val) { auto_change_port = val; }

/* No tunnel is started; -1 is never the SDK's "started" code (150). */
int clinkStart(const char *key) { (void)key; return -1; }

long long dunGetClientIP(void) { return 0; }

/* With no tunnel the server is reached on its own port. */
int dunGetCurrentTCPPort(const char *ip, int port) { (void)ip; return port; }

int dunGetCurrentUDPPort(const char *ip, int port) { (void)ip; return port; }

/* 0: not running. */
int dunGetRunState(void) { return 0; }

void setPortConflictAlert(int val) { port_conflict_alert = val; }
