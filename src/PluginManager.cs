using UnityEngine;

using IAP;
