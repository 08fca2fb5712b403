/* Stand-in for the phone's radio interface layer, ril.dll, built to libril.so for Mono.
 * The serving cell is read afresh on each request from the text file that the environment
 * variable LPM_CELL names, one line "MCC MNC LAC CellID", and answered through the result
 * callback. With no variable, no file or a line it can't read, the request fails and no
 * callback comes. */
#include <stdio.h>
#include <stdlib.h>

typedef unsigned int DWORD;
typedef int HRESULT;
typedef void (*RILRESULTCALLBACK)(DWORD dwCode, HRESULT hrCmdID, const void *lpData, DWORD cbData, DWORD dwParam);
typedef void (*RILNOTIFYCALLBACK)(DWORD dwCode, const void *lpData, DWORD cbData, DWORD dwParam);

#define S_OK 0
#define E_FAIL ((HRESULT)0x80004005)
#define RIL_RESULT_OK 0x00000001
/* dwParams: mobile country code, mobile network code, location area code and cell ID are set. */
#define RIL_PARAM_CTI_FOUR_CODES 0x0000000f

typedef struct
{
    DWORD cbSize, dwParams, dwMobileCountryCode, dwMobileNetworkCode, dwLocationAreaCode, dwCellID;
} RILCELLTOWERINFO;

typedef struct
{
    RILRESULTCALLBACK pfnResult;
    DWORD dwParam;
    HRESULT lastCmdID;
} RILHANDLE;

HRESULT RIL_Initialize(DWORD dwIndex, RILRESULTCALLBACK pfnResult, RILNOTIFYCALLBACK pfnNotify,
                       DWORD dwNotificationClasses, DWORD dwParam, RILHANDLE **lphRil)
{
    RILHANDLE *hRil = calloc(1, sizeof *hRil);
    if (hRil == NULL)
        return E_FAIL;
    hRil->pfnResult = pfnResult;
    hRil->dwParam = dwParam;
    *lphRil = hRil;
    return S_OK;
}

HRESULT RIL_GetCellTowerInfo(RILHANDLE *hRil)
{
    RILCELLTOWERINFO info = { sizeof info, RIL_PARAM_CTI_FOUR_CODES };
    const char *path = getenv("LPM_CELL");
    FILE *cellFile;
    int fields;

    if (path == NULL || (cellFile = fopen(path, "r")) == NULL)
        return E_FAIL;
    fields = fscanf(cellFile, "%u %u %u %u", &info.dwMobileCountryCode, &info.dwMobileNetworkCode,
                    &info.dwLocationAreaCode, &info.dwCellID);
    fclose(cellFile);
    if (fields != 4)
        return E_FAIL;
    hRil->lastCmdID++;
    hRil->pfnResult(RIL_RESULT_OK, hRil->lastCmdID, &info, sizeof info, hRil->dwParam);
    return hRil->lastCmdID;
}

HRESULT RIL_Deinitialize(RILHANDLE *hRil)
{
    free(hRil);
    return S_OK;
}
