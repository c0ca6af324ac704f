/* Stand-in for Windows' HTML Help viewer (hh.exe), which these machines lack.
   HelpSystem starts "hh.exe file.chm::topic.htm" and ends it by the process name "hh":
   this native hh.exe keeps that name while HelpViewer (hhview.exe, beside it) shows the
   topic, and takes the viewer down with it when it is killed. */
#include <libgen.h>
#include <signal.h>
#include <stdio.h>
#include <sys/prctl.h>
#include <sys/wait.h>
#include <unistd.h>

int main(int argc, char **argv)
{
    char self[4096], viewer[4200];
    ssize_t n = readlink("/proc/self/exe", self, sizeof self - 1);
    if (n < 0)
        return 1;
    self[n] = 0;
    snprintf(viewer, sizeof viewer, "%s/hhview.exe", dirname(self));
    pid_t pid = fork();
    if (pid == 0) {
        prctl(PR_SET_PDEATHSIG, SIGKILL);
        execlp("mono", "mono", viewer, argc > 1 ? argv[1] : "", (char *)0);
        _exit(127);
    }
    int status;
    waitpid(pid, &status, 0);
    return 0;
}
